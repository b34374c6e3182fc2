/*
 * Encodes and decodes a client configuration barcode made of a fixed prefix and a ':', followed by
 * a base address, an optional authentication address and a customer number joined by '§'. Build
 * takes its payload from ClientConfigurationInfo.ToString. TryParse reverses it by counting the
 * '§' parts: two means no authentication address, three means both addresses, and any other count
 * fails. Match checks the prefix together with the ':' delimiter.
 */
using System;
using System.Text;

namespace obviRex.SDK.Barcodes.Barcodes
{
    public class CitOnlineClientConfigurationBarcode : BarcodeBase<CitOnlineClientConfigurationBarcode.ClientConfigurationInfo>
    {
        #region Constants

        private const string StartWith = "#_ak_#";

        private const char Delimiter = ':';

        /// <summary>
        /// Можно указать любой символ, главное, чтобы он в url не попадался
        /// </summary>
        private const string SplitsDelimiter = "§";

        #endregion

        #region Overrides of BarcodeBase<CitOnlineClientConfigurationBarcode>

        public override bool TryParse(string dataString, out ClientConfigurationInfo barcodeData)
        {
            // The null and length checks run before Match, so Match never sees null. A string no
            // longer than the prefix cannot carry the delimiter or a payload.
            if (dataString == null || dataString.Length <= StartWith.Length || !Match(dataString))
            {
                barcodeData = null;
                return false;
            }

            // Removing the prefix length plus one also drops the ':'. For the prefix and ':'
            // alone, the remainder is empty, splits into one part and falls to the default case.
            var splits = dataString.Remove(0, StartWith.Length + 1).Split(new[] { SplitsDelimiter }, StringSplitOptions.None);
            Uri baseHost, authenticationHost;
            int customer;
            switch (splits.Length)
            {
                case 2:
                    // An address that is not a valid URI or a customer that is not a number
                    // makes this TryParse return false.
                    if (!Uri.TryCreate(splits[0], UriKind.Absolute, out baseHost) || !int.TryParse(splits[1], out customer))
                    {
                        barcodeData = null;
                        return false;
                    }
                    barcodeData = 
                        new ClientConfigurationInfo(baseHost, customer);
                    break;
                case 3:
                    // With three parts, both addresses must be absolute URIs and the last part
                    // must be a number; any failure returns false.
                    if (!Uri.TryCreate(splits[0], UriKind.Absolute, out baseHost) || !Uri.TryCreate(splits[1], UriKind.Absolute, out authenticationHost) || !int.TryParse(splits[2], out customer))
                    {
                        barcodeData = null;
                        return false;
                    }
                    barcodeData =
                        new ClientConfigurationInfo(baseHost, authenticationHost, customer);
                    break;
                default:
                    // Any other number of parts returns false.
                    barcodeData = null;
                    return false;
            }

            return true;
        }

        public override bool Match(string barcode)
        {
            // The comparison is case-sensitive and includes the ':' delimiter, so the prefix
            // without it does not match.
            return barcode.StartsWith($"{StartWith}{Delimiter}");
        }

        public override string Build(ClientConfigurationInfo data)
        {
            // Null data still yields the prefix and ':' with an empty payload, which TryParse
            // rejects.
            return $"{StartWith}{Delimiter}{data?.ToString()}";
        }

        #endregion

        public class ClientConfigurationInfo
        {
            /// <summary>
            /// Chains to the three-argument constructor with a null authentication address, which
            /// ToString then leaves out.
            /// </summary>
            public ClientConfigurationInfo(Uri baseHost, int customer) : this(baseHost, null, customer)
            {
            }

            public ClientConfigurationInfo(Uri baseHost, Uri authenticationHost, int customer)
            {
                AuthenticationHost = authenticationHost;
                BaseHost = baseHost;
                Customer = customer;
            }

            public Uri AuthenticationHost { get; set; }

            public Uri BaseHost { get; set; }

            public int Customer { get; set; }

            public override string ToString()
            {
                var resultBuilder = new StringBuilder();

                resultBuilder.Append(BaseHost);
                resultBuilder.Append(SplitsDelimiter);

                // Writing the authentication address only when it is present keeps the part count
                // at two or three, the two cases TryParse accepts.
                if (AuthenticationHost != null)
                {
                    resultBuilder.Append(AuthenticationHost);
                    resultBuilder.Append(SplitsDelimiter);
                }

                resultBuilder.Append(Customer);

                return resultBuilder.ToString();
            }
        }
    }
}
