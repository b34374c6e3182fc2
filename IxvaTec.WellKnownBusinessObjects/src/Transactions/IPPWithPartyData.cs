/*
 * Party name, register code and bank institution code, each held as a string.
 */
namespace IxvaTec.WellKnownBusinessObjects.Transactions
{
    public interface IPPWithPartyData
	{
        string PartyName { get; set; }
        string PartyRegisterCode { get; set; }
        string PartyBankInstitutionCode { get; set; }
	}
}
