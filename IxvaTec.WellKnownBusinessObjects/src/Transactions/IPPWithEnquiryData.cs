/*
 * Enquiry number, note and date, the same three members that IPPWithOutcashData declares.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithEnquiryData
	{
        string EnquiryNum { get; set; }
        System.DateTime EnquiryDate { get; set; }
        string EnquiryNote { get; set; }
	}
}
