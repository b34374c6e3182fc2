/*
 * Collapses a process type into the coarser source kind. The two ATM types map to Atm and the two
 * interbank types to Interbank, while None, Client and Unit map to their namesakes. A value
 * outside these seven throws ArgumentOutOfRangeException rather than falling back to None.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System;

    public static class BusinessProcessSourceTypes
    {
        public static BusinessProcessSourceType Detect(BusinessProcessType processType)
        {
            switch (processType)
            {
                case BusinessProcessType.None:
                    return BusinessProcessSourceType.None;
                case BusinessProcessType.Client:
                    return BusinessProcessSourceType.Client;
                case BusinessProcessType.Unit:
                    return BusinessProcessSourceType.Unit;
                case BusinessProcessType.Atm:
                case BusinessProcessType.AtmCashIn:
                    return BusinessProcessSourceType.Atm;
                case BusinessProcessType.InterbankInternal:
                case BusinessProcessType.InterbankExternal:
                    return BusinessProcessSourceType.Interbank;
                default:
                    throw new ArgumentOutOfRangeException("processType", processType, null);
            }
        }
    }
}
