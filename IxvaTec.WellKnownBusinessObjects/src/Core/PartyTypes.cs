/*
 * Maps a party type to a business process type: Bank to InterbankExternal, Client to Client, and
 * Unit to InterbankInternal.
 */
namespace IxvaTec.WellKnownBusinessObjects.Core
{
    public static class PartyTypes
    {
        public static BusinessProcessType Detect(PartyType type)
        {
            switch (type)
            {
                case PartyType.Bank:
                    return BusinessProcessType.InterbankExternal;

                case PartyType.Client:
                    return BusinessProcessType.Client;

                case PartyType.Unit:
                    return BusinessProcessType.InterbankInternal;

                // Any other party type yields BusinessProcessType.None.
                default:
                    return BusinessProcessType.None;
            }
        }
    }
}
