/*
 * Holds one doubtful note's year, currency codes, nominal and serial number, as kept in
 * IncashAtmPaymentPurposeData.DoubtfulNotes.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions {
    public class DoubtfulData
    {
        public uint Year { get; set; }
        public string CurrencyIso3LetterCode { get; set; }
        public int CurrencyIsoNumericCode { get; set; }
        public decimal Nominal { get; set; }
        public string SerialNum { get; set; }
    }
}
