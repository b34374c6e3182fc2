/*
 * Holds application-wide settings and shared objects as static properties that any code can read
 * or replace at any time. Nothing here fills them, so each starts at its type's default (null,
 * zero or false) until other code assigns it, and readers must run after that assignment.
 */
namespace IxvaTec.Encash.Grapes
{
    using System.Drawing;
    using IxvaTec.Encash.DomainModel.Entities;

    /// <summary>
    /// Represents a simple concept of cache collection to hold all pre-cached data necessary for the entire application to be ran.
    /// </summary>
    public static class Cache
    {
        #region Public Properties

        public static Client Client { get; set; }

        public static int DefaultCurrencyNumericCode { get; set; }

        public static InBag Inbag { get; set; }

        public static short ReportStyle { get; set; }

        public static short BarCodeType { get; set; }

        public static short PrinterType { get; set; }

        public static bool AllowUserChangePrinterType { get; set; }

        public static bool CurRatesInBarCode { get; set; }

        public static string IBANPrefix { get; set; }

        public static bool AllowUserChangeBarCode { get; set; }

        public static bool AllowDefaultCurrencyInCurrencyBag { get; set; }

        public static bool IsSealPackageModeEnabled { get; set; }

        public static bool IsBagsModeEnabled { get; set; }

        public static string BarCodeMode { get; set; }

        /// <summary>
        /// The setter only swaps the reference, so an Image it replaces is not disposed here.
        /// </summary>
        public static Image Logo { get; set; }

        #endregion
    }
}
