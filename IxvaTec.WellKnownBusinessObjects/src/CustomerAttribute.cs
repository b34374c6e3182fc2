/*
 * Marks a type, field or enum member with the customers it is available to, and answers whether a
 * given customer may use it. The lookup overloads read the attribute and defer to the check on the
 * attribute itself. An item without the attribute counts as available to everyone.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;
    using System.Linq;
    using IxvaTec.Shared.Extensions;

    public class CustomerAttribute : Attribute {
        public CustomerAttribute(params Customers[] customer)
        {
            Customer = customer;
        }

        public Customers[] Customer {
            get;
            private set;
        }

        public static bool IsAvailableForCustomer(CustomerAttribute attribute, Customers customer)
        {
            // Listing None switches the item off for every customer, even a customer that is also
            // listed: Customer(None, X) gives false for X.
            if (attribute.Customer.Contains(Customers.None)) {
                return false;
            }

            return attribute.Customer.Contains(customer);
        }

        public static bool IsAvailableForCustomer(Type type, Customers customer) {
            // Attributes inherited from base types are not read, and only the first one found is
            // checked.
            var attributes = (CustomerAttribute[])type.GetCustomAttributes(typeof(CustomerAttribute), false);
            return attributes.Length == 0 || IsAvailableForCustomer(attributes[0], customer);
        }

        public static bool IsAvailableForCustomer(System.Reflection.FieldInfo field, Customers customer) {
            var attributes = (CustomerAttribute[])field.GetCustomAttributes(typeof(CustomerAttribute), false);
            return attributes.Length == 0 || IsAvailableForCustomer(attributes[0], customer);
        }

        public static bool IsAvailableForCustomer(Enum enumeration, Customers customer) {
            var attribute = enumeration.GetAttributeOfType<CustomerAttribute>();
            return attribute == null || IsAvailableForCustomer(attribute, customer);
        }
    }
}
