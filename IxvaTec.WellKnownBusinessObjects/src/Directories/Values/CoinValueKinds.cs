/*
 * Holds one shared array grouping the Coin and Souvenir value kinds.
 */
namespace IxvaTec.WellKnownBusinessObjects.Directories.Values
{
    public static class CoinValueKinds
    {
        public static CoinValueKind[] CoinOrSouvenir = new[] { CoinValueKind.Coin, CoinValueKind.Souvenir };
    }
}
