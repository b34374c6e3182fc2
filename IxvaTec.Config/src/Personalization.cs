/*
 * Decides whether an attribute, type, field or enum value is available to a customer. Each
 * IsAvailableForCustomer overload first resolves the customer through GetCustomer, then hands the
 * work to the matching CustomerAttribute check. Without an explicit customer, CurrentCustomer is
 * read from the shell or host settings, falling back to Customers.None.
 */
using System;
using System.Reflection;
using IxvaTec.WellKnownBusinessObjects;
using IxvaTec.Config.Client;
using IxvaTec.Config.Server;

namespace IxvaTec.Config
{
    public static class Personalization
    {
        /// <summary>
        /// Re-evaluated on every access, so it reflects whichever settings exist at the moment of
        /// the call.
        /// </summary>
        public static Customers CurrentCustomer
        {
            get
            {
                // Shell settings take precedence over host settings when both exist.
                if(ShellSettings.IsExists)
                    return ShellSettings.Instance.Customer;
                else if (HostSettings.IsExists)
                    return HostSettings.Instance.Customer;
                else
                    return Customers.None;
            }
        }

        /// <summary>
        /// Leaving out the customer when neither settings object exists checks availability against
        /// Customers.None.
        /// </summary>
        public static bool IsAvailableForCustomer(CustomerAttribute attribute, Customers? customer = null)
        {
            return CustomerAttribute.IsAvailableForCustomer(attribute, GetCustomer(customer));
        }

        public static bool IsAvailableForCustomer(Type type, Customers? customer = null)
        {
            return CustomerAttribute.IsAvailableForCustomer(type, GetCustomer(customer));

        }

        public static bool IsAvailableForCustomer(FieldInfo field, Customers? customer = null)
        {
            return CustomerAttribute.IsAvailableForCustomer(field, GetCustomer(customer));

        }

        public static bool IsAvailableForCustomer(Enum enumeration, Customers? customer = null)
        {
            return CustomerAttribute.IsAvailableForCustomer(enumeration, GetCustomer(customer));
        }

        /// <summary>
        /// A null argument means the current customer; an explicit value, including zero, is used
        /// as given.
        /// </summary>
        private static Customers GetCustomer(Customers? customer)
        {
            // For example, a null argument while shell settings exist yields the shell's Customer,
            // even if host settings also exist.
            return !customer.HasValue ? CurrentCustomer : customer.Value;
        }
    }
}
