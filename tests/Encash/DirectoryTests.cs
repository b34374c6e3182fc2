/*
 * Checks the directories that Initialization seeds (currencies, SKOs and nominals), that running
 * it again adds nothing, and that SaveCurrency stores an edited rate and visibility.
 */
using System.Linq;
using IxvaTec.Encash.Facades;
using IxvaTec.Shared.CustomTypes;
using Xunit;

namespace IxvaTec.Encash.Tests.Encash
{
    [Collection("Encash database")]
    public class DirectoryTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void SeedingFillsDirectoriesOnceOnly()
        {
            var currencies = _service.GetCurrencyList();
            Assert.Equal(12, currencies.Count);
            // The default currency is hryvnia, numeric code 980.
            Assert.Equal(980, _service.GetDefaltCurrencyNumericCode());

            var skos = _service.GetSkoList();
            Assert.Equal(12, skos.Count);
            Assert.True(skos.Single(s => s.Number == 20).IsCurrency);

            var nominals = _service.GetNominalList();
            var hryvnia = nominals.Where(n => n.Currency == Currency.Uah).ToList();
            Assert.Equal(20, hryvnia.Count);
            // The three smallest hryvnia coins are disabled, so CreateNewBag leaves them out of a
            // bag's note list.
            Assert.Equal(new[] { 0.01, 0.02, 0.05 }, hryvnia.Where(n => !n.Enable).Select(n => n.Value).OrderBy(v => v));
            Assert.Single(nominals, n => n.Currency.IsoNumericCode == 888);

            // A second run must find the directories filled and leave every count unchanged.
            Initialization.DirectoryInitialization();

            Assert.Equal(12, _service.GetCurrencyList().Count);
            Assert.Equal(12, _service.GetSkoList().Count);
            Assert.Equal(nominals.Count, _service.GetNominalList().Count);
        }

        [Fact]
        public void SaveCurrencyKeepsEditedRate()
        {
            var currencies = _service.GetCurrencyList();
            // A rate with six decimals checks that the stored value keeps its full precision.
            currencies.Single(c => c.Code == 840).Rate = 41.123456;
            currencies.Single(c => c.Code == 985).IsVisible = true;

            _service.SaveCurrency(currencies);

            var stored = _service.GetCurrencyList();
            Assert.Equal(41.123456, stored.Single(c => c.Code == 840).Rate);
            Assert.True(stored.Single(c => c.Code == 985).IsVisible);
            // Saving updates the existing rows; the count stays 12.
            Assert.Equal(12, stored.Count);
        }
    }
}
