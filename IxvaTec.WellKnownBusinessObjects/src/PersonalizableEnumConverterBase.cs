/*
 * Converts enum values to text by first looking up a resource entry for the current customer, then
 * falling back to the ordinary lookup. It also lists enum values, filtered by CustomerAttribute
 * for that customer. The customer comes from a callback that Init(callback) stores in static
 * state, while Init() turns the filtering off. That state is shared by every converter in the
 * process. Init must run before any listing or text conversion; otherwise reading the customer
 * throws NullReferenceException.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using Properties;
    using Shared.Localization;

    public abstract class PersonalizableEnumConverterBase : ResourceEnumConverter {
        private static Func<Customers> _getCurrentCustomerCallback;
        private static bool ignorePersonalization;

        protected PersonalizableEnumConverterBase(Type type, System.Resources.ResourceManager resourceManager)
            : base(type, resourceManager)
        { }

        /// <summary>
        /// A registered callback always wins, even after Init(). Customers.None comes back only
        /// when no callback exists and personalization is ignored.
        /// </summary>
        private static Customers CurrentCustomer {
            get {
                if (_getCurrentCustomerCallback == null) {
                    if (ignorePersonalization) {
                        return Customers.None;
                    }
                    throw new NullReferenceException("The method to get current customer must be initialized. Please call Init method during program startup.");
                }

                return _getCurrentCustomerCallback();
            }
        }

        public static void Init(Func<Customers> getCurrentCustomerCallback) {
            if (getCurrentCustomerCallback == null) {
                throw new ArgumentNullException("getCurrentCustomerCallback");
            }

            _getCurrentCustomerCallback = getCurrentCustomerCallback;
            ignorePersonalization = false;
        }

        /// <summary>
        /// Leaves any earlier callback in place, so GetValues stops filtering while GetValueText
        /// still builds keys for the callback's customer.
        /// </summary>
        public static void Init() {
            ignorePersonalization = true;
        }

        public static List<KeyValuePair<Enum, string>> GetValues(Type enumType)
        {
            return GetValues(enumType, CultureInfo.CurrentUICulture);
        }

        public static List<KeyValuePair<Enum, string>> GetValues(Type enumType, CultureInfo culture)
        {
            var pairs = new List<KeyValuePair<Enum, string>>();

            var converter = TypeDescriptor.GetConverter(enumType);
            foreach (Enum value in Enum.GetValues(enumType)) {
                // The flag is tested first, so with personalization ignored CurrentCustomer is
                // never read and cannot throw.
                if (!ignorePersonalization && !CustomerAttribute.IsAvailableForCustomer(value, CurrentCustomer)) { continue; }

                var item = new KeyValuePair<Enum, string>(value, converter.ConvertToString(null, culture, value));
                pairs.Add(item);
            }

            return pairs;
        }

        public static IEnumerable<T> GetValues<T>() {
            var result = new List<Enum>();
            foreach (Enum value in Enum.GetValues(typeof(T))) {
                if (!ignorePersonalization && !CustomerAttribute.IsAvailableForCustomer(value, CurrentCustomer)) { continue; }

                result.Add(value);
            }

            // T must be an enum type, or Enum.GetValues throws ArgumentException.
            return result.Cast<T>();
        }

        protected override string GetValueText(CultureInfo culture, object value) {
            var type = value.GetType();
            // Example: value Bar of enum Foo for customer X gives the key Foo_X_Bar. A missing
            // entry returns null, and then the base lookup runs.
            var key = string.Format("{0}_{1}_{2}", type.Name, CurrentCustomer, value);
            return ResourceManager.GetString(key, culture) ?? base.GetValueText(culture, value);
        }
    }
}
