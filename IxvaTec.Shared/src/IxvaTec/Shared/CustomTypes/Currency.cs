using System;
using System.Collections.Generic;
using System.Globalization;

namespace IxvaTec.Shared.CustomTypes
{
    /// <summary>
    /// Currency identified by its ISO 4217 numeric code. As a format provider it gives the current
    /// culture's number format with the letter code as the currency symbol, e.g. "1,234.50 UAH".
    /// </summary>
    [Serializable]
    public sealed class Currency : IEquatable<Currency>, IComparable<Currency>, IComparable, IFormatProvider
    {
        /// <summary>
        /// ISO 4217 letter and numeric codes, every code the Currencies resource lists but VBC, which has
        /// no numeric code. Withdrawn codes (EEK, LTL, ROL, ...) stay for older data.
        /// </summary>
        private const string IsoCodes =
            "AED784 AFN971 ALL008 AMD051 ANG532 AOA973 ARS032 AUD036 AWG533 AZN944 BAM977 BBD052 BDT050 BGN975 " +
            "BHD048 BIF108 BMD060 BND096 BOB068 BRL986 BSD044 BWP072 BYN933 BYR974 BZD084 CAD124 CDF976 CHF756 " +
            "CLP152 CNY156 COP170 CRC188 CUP192 CVE132 CZK203 DJF262 DKK208 DOP214 DZD012 EEK233 EGP818 ERN232 " +
            "ETB230 EUR978 FJD242 FKP238 GBP826 GEL981 GHS936 GIP292 GMD270 GNF324 GTQ320 GWP624 GYD328 HKD344 " +
            "HNL340 HRK191 HTG332 HUF348 IDR360 ILS376 INR356 IQD368 IRR364 ISK352 JMD388 JOD400 JPY392 KES404 " +
            "KGS417 KHR116 KMF174 KPW408 KRW410 KWD414 KYD136 KZT398 LAK418 LBP422 LKR144 LRD430 LTL440 LVL428 " +
            "LYD434 MAD504 MDL498 MGA969 MKD807 MMK104 MNT496 MOP446 MRO478 MUR480 MVR462 MWK454 MXN484 MYR458 " +
            "MZN943 NGN566 NIO558 NOK578 NPR524 NZD554 OMR512 PAB590 PEN604 PGK598 PHP608 PKR586 PLN985 PYG600 " +
            "QAR634 ROL642 RON946 RSD941 RUB643 RWF646 SAR682 SBD090 SCR690 SDG938 SEK752 SGD702 SHP654 SKK703 " +
            "SLL694 SOS706 SRD968 STD678 SVC222 SYP760 SZL748 THB764 TJS972 TMM795 TND788 TOP776 TRY949 TTD780 " +
            "TWD901 TZS834 UAH980 UGX800 USD840 UYU858 UZS860 VEF937 VND704 VUV548 WST882 XAF950 XAG961 XAU959 " +
            "XBA955 XBB956 XBC957 XBD958 XCD951 XDR960 XOF952 XPD964 XPF953 XPT962 XTS963 XXX999 YER886 ZAR710 " +
            "ZMK894 ZWD716";

        private static readonly Dictionary<int, string> LetterCodes = new Dictionary<int, string>();
        private static readonly Dictionary<string, int> NumericCodes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        static Currency()
        {
            foreach (var pair in IsoCodes.Split(' '))
            {
                var numeric = int.Parse(pair.Substring(3), CultureInfo.InvariantCulture);
                LetterCodes.Add(numeric, pair.Substring(0, 3));
                NumericCodes.Add(pair.Substring(0, 3), numeric);
            }
        }

        /// <summary>
        /// Гривна (980), основная валюта.
        /// </summary>
        public static readonly Currency Uah = new Currency(980);

        private readonly int _isoNumericCode;

        /// <summary>
        /// Any code is taken, also one without a letter code, such as 888 (off-balance).
        /// </summary>
        public Currency(int isoNumericCode)
        {
            _isoNumericCode = isoNumericCode;
        }

        public int IsoNumericCode
        {
            get { return _isoNumericCode; }
        }

        /// <summary>
        /// Null for a code without a letter code (888).
        /// </summary>
        public string Iso3LetterCode
        {
            get
            {
                string code;
                return LetterCodes.TryGetValue(_isoNumericCode, out code) ? code : null;
            }
        }

        /// <summary>
        /// The letter code, e.g. "USD" (shown in the currency directory); the number where there is none.
        /// </summary>
        public override string ToString()
        {
            return Iso3LetterCode ?? _isoNumericCode.ToString(CultureInfo.InvariantCulture);
        }

        public static Currency FromIso3LetterCode(string iso3LetterCode)
        {
            int numeric;
            if (iso3LetterCode == null || !NumericCodes.TryGetValue(iso3LetterCode, out numeric))
                throw new ArgumentException("Unknown ISO 4217 currency code: " + iso3LetterCode, "iso3LetterCode");

            return new Currency(numeric);
        }

        /// <summary>
        /// Currency of the current culture's region. An invariant or neutral culture has no region of its
        /// own, and a region currency missing from the list is not taken: then it is Uah.
        /// </summary>
        public static Currency FromCurrentCulture()
        {
            var culture = CultureInfo.CurrentCulture;
            if (culture.IsNeutralCulture || string.IsNullOrEmpty(culture.Name))
                return Uah;

            int numeric;
            try
            {
                if (!NumericCodes.TryGetValue(new RegionInfo(culture.Name).ISOCurrencySymbol, out numeric))
                    return Uah;
            }
            catch (ArgumentException)
            {
                return Uah;
            }

            return new Currency(numeric);
        }

        public static Currency DeepCopy(Currency source)
        {
            return source == null ? null : new Currency(source._isoNumericCode);
        }

        #region Equality and comparison

        public bool Equals(Currency other)
        {
            return !ReferenceEquals(other, null) && _isoNumericCode == other._isoNumericCode;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Currency);
        }

        public override int GetHashCode()
        {
            return _isoNumericCode;
        }

        public static bool operator ==(Currency left, Currency right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(Currency left, Currency right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Orders by numeric code; null sorts first.
        /// </summary>
        public int CompareTo(Currency other)
        {
            return ReferenceEquals(other, null) ? 1 : _isoNumericCode.CompareTo(other._isoNumericCode);
        }

        public int CompareTo(object obj)
        {
            if (obj != null && !(obj is Currency))
                throw new ArgumentException("Object must be of type Currency.", "obj");

            return CompareTo((Currency)obj);
        }

        #endregion

        public object GetFormat(Type formatType)
        {
            if (formatType != typeof(NumberFormatInfo))
                return null;

            // The letter code (or the number where there is none) follows the amount after a space.
            var format = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
            format.CurrencySymbol = Iso3LetterCode ?? _isoNumericCode.ToString(CultureInfo.InvariantCulture);
            format.CurrencyPositivePattern = 3;
            format.CurrencyNegativePattern = 8;
            return format;
        }
    }
}
