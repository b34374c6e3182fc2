/*
 * Holds fixed groups of process types and derives a process type from an ATM kind, from a
 * container and party pair, or from a party alone. WithChange answers false only for the two ATM
 * types. Each method is a plain mapping with no shared state.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System.Linq;
    using IxvaTec.WellKnownBusinessObjects.Core;

    public static class BusinessProcessTypes
    {
        /// <summary>
        /// Every process type except None.
        /// </summary>
        public static readonly BusinessProcessType[] List = {
                                                                BusinessProcessType.Client,
                                                                BusinessProcessType.InterbankInternal,
                                                                BusinessProcessType.Unit,
                                                                BusinessProcessType.Atm,
                                                                BusinessProcessType.AtmCashIn,
                                                                BusinessProcessType.InterbankExternal
                                                            };

        /// <summary>
        /// The same as List but without the two interbank types.
        /// </summary>
        public static readonly BusinessProcessType[] TransitList = {
                                                                BusinessProcessType.Client,
                                                                BusinessProcessType.Unit,
                                                                BusinessProcessType.Atm,
                                                                BusinessProcessType.AtmCashIn,
                                                            };

        public static readonly BusinessProcessType[] Atm = {
                                                               BusinessProcessType.Atm,
                                                               BusinessProcessType.AtmCashIn
                                                           };

        /// <summary>
        /// AtmKinds.ATM is checked first, so a kind found in both groups yields Atm. A kind in
        /// neither group also falls back to Atm, so AtmCashIn comes only from membership in
        /// AtmKinds.AtmCashIn.
        /// </summary>
        public static BusinessProcessType Detect(AtmKind kind)
        {
            if (AtmKinds.ATM.Contains(kind)) { return BusinessProcessType.Atm; }

            if (AtmKinds.AtmCashIn.Contains(kind)) { return BusinessProcessType.AtmCashIn; }

            return BusinessProcessType.Atm;
        }

        /// <summary>
        /// Any container type other than Container gives AtmCashIn whatever the party. For
        /// Container, only PartyType.Client gives Client; every other party, Bank included, gives
        /// Unit.
        /// </summary>
        public static BusinessProcessType Detect(ContainerType containerType, PartyType partyType)
        {
            return containerType == ContainerType.Container
                       ? (partyType == PartyType.Client
                              ? BusinessProcessType.Client
                              : BusinessProcessType.Unit)
                       : BusinessProcessType.AtmCashIn;
        }

        /// <summary>
        /// Unlike the overload above, a Unit party maps to InterbankInternal, not Unit. Bank maps
        /// to InterbankExternal and any other party to None.
        /// </summary>
        public static BusinessProcessType Detect(PartyType partyType)
        {
            switch (partyType)
            {
                case PartyType.Bank:
                    return BusinessProcessType.InterbankExternal;
                case PartyType.Client:
                    return BusinessProcessType.Client;
                case PartyType.Unit:
                    return BusinessProcessType.InterbankInternal;
                default:
                    return BusinessProcessType.None;
            }
        }

        /// <summary>
        /// None and every non-ATM type return true.
        /// </summary>
        public static bool WithChange(BusinessProcessType processType)
        {
            switch (processType) {
                case BusinessProcessType.Atm:
                case BusinessProcessType.AtmCashIn:
                    return false;
                default:
                    return true;
            }
        }
    }
}
