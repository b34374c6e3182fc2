/*
 * Contract document and agreement numbers, a non-nullable start date, and a nullable end date.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithContractData
	{
        string ContractDocNum { get; set; }
        string ContractAgreementNum { get; set; }
        System.DateTime ContractStartDate { get; set; }
        System.DateTime? ContractEndDate { get; set; }
	}
}
