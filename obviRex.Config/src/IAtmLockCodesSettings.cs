/*
 * Read-only ATM lock code settings: an enable flag, expiration day thresholds, a transport code, a
 * uniqueness count and unit codes.
 */
namespace obviRex.Config
{
    public interface IAtmLockCodesSettings
    {
        bool Enabled { get; }

        int CriticalExpirationDays { get; }

        int ExpirationDays { get; }

        string TransportCode { get; }

        int SequentialUniqueLockCodesCount { get; }

        int BeforeCollectorDismissedForExpirationCheckDays { get; }

        uint[] UnitCodes { get; }
    }
}
