/*
 * Turns an encrypted configuration attribute into a Customers value by decrypting it and parsing
 * the plain text with Enum.TryParse, reporting each failure as a ConfigurationErrorsException.
 */
namespace IxvaTec.Config
{
    using System;
    using System.Configuration;
    using System.Security.Cryptography;
    using IxvaTec.Shared.Security;
    using IxvaTec.WellKnownBusinessObjects;

    public class CustomersHelper
    {
        public static Customers ExtractFromEncryptedString(string encString)
        {
            if (string.IsNullOrWhiteSpace(encString))
                throw new ConfigurationErrorsException("Customer not identified. Configuration attribute [customer] is " + encString);

            var customerString = string.Empty;
            try
            {
                customerString = Cryptography.Decrypt(encString);
            }
            catch (Exception e)
            {
                // Wraps any decryption error, keeping the original as the inner exception.
                throw new ConfigurationErrorsException("Customer not identified. ", e);
            }

            Customers customer;
            if (!Enum.TryParse<Customers>(customerString, out customer))
                throw new ConfigurationErrorsException(string.Format("Customer not identified. Wrong configuration attribute data ({0})", encString));

            return customer;
        }
    }
}
