/*
 * Drives the Clients screen on a shown form through the Screen helper and checks the client that
 * DirectoryService reads back afterwards. Each test first stores a client tagged by its name
 * through BagFormationTests.CacheClient. It then edits the screen's fields or grids, presses
 * buttons or keys, and answers the message boxes these open. The asserts cover the message texts,
 * how often JumpBack was raised, and the stored accounts and bags.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using Xunit;

namespace IxvaTec.Encash.Tests.Screens
{
    [Collection("Encash database")]
    public class ClientsTests : IClassFixture<Encash.EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        [Fact]
        public void InvalidAccountIsRefusedAndAValidClientIsSaved()
        {
            // The stored name is "Edit LLC", as the first read-back shows, so a refused save must
            // leave exactly that name in the database.
            var client = BagFormationTests.CacheClient(_service, "Edit");
            using (var screen = new Screen<Clients>(new Clients(false)))
            {
                int back = 0;
                // Counts JumpBack raises: a refused save raises none and the later good save
                // raises one, which is how the test tells the two apart.
                screen.Control.JumpBack += (s, e) => back++;
                screen.Field<UltraTextEditor>("textBoxClientName").Text = "Renamed LLC";
                var accounts = screen.Field<UltraGrid>("dataGridViewClientsAccounts");
                accounts.PerformAction(UltraGridAction.AddNew);
                // This IBAN ends in 709, where the accepted one typed below ends in 708, so the
                // refusal comes from the account number alone.
                screen.Type(accounts, "IBANNumber", "UA843000010000000047330992709");
                screen.Type(accounts, "BankName", "Other bank");
                // The new row takes the SKO of the client's first account, so the account number
                // is the only thing wrong in the row.
                accounts.ActiveRow.Cells["SkoByDefaultId"].Value = client.Accounts[0].SkoByDefaultId;

                screen.Click("buttonSave");
                // Assert.Single also proves the refused save opened exactly one message box.
                Assert.Equal("Проверьте правильность ввода реквизитов клиента.", Assert.Single(screen.Messages));
                Assert.Equal(0, back);
                Assert.Equal("Edit LLC", _service.GetClientByID(client.Id).Name);

                // The same added row is still active, so only its last digit changes and the bank
                // name typed earlier stays.
                screen.Type(accounts, "IBANNumber", "UA843000010000000047330992708");
                screen.Click("buttonSave");
                Assert.Equal(1, back);
                var read = _service.GetClientByID(client.Id);
                Assert.Equal("Renamed LLC", read.Name);
                Assert.Contains(read.Accounts, a => a.IsIBAN && a.IBANNumber == "UA843000010000000047330992708" && a.BankName == "Other bank");
            }
        }

        [Fact]
        public void DeleteKeyRemovesTheConfirmedAccountAndBag()
        {
            var client = BagFormationTests.CacheClient(_service, "Delete");
            // OnKeyDown is protected on Control, so reflection calls it to act as a Delete key
            // pressed on the grid.
            var keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var screen = new Screen<Clients>(new Clients(false)))
            {
                var accounts = screen.Field<UltraGrid>("dataGridViewClientsAccounts");
                // Row 1 is the second of the client's two accounts, and the read-back later shows
                // that this is the one removed.
                accounts.Rows[1].Activate();
                // Cancel on the first prompt must leave Cache.Client with both accounts.
                screen.Run(() => keyDown.Invoke(accounts, new object[] { new KeyEventArgs(Keys.Delete) }), DialogResult.Cancel);
                Assert.Equal(2, Cache.Client.Accounts.Count);
                screen.Run(() => keyDown.Invoke(accounts, new object[] { new KeyEventArgs(Keys.Delete) }));
                // The bags grid asks its own question, and the default OK answer removes the bag.
                screen.Run(() => keyDown.Invoke(screen.Field<UltraGrid>("dataGridViewBagsNumber"), new object[] { new KeyEventArgs(Keys.Delete) }));

                // Two account prompts, the cancelled one and the confirmed one, come before the
                // bag prompt.
                Assert.Equal(new[] { "Хотите удалить расчетный счет?", "Хотите удалить расчетный счет?", "Хотите удалить сумку?" }, screen.Messages);
                var read = _service.GetClientByID(client.Id);
                Assert.Equal(new[] { client.Accounts[0].Id }, read.Accounts.Select(a => a.Id));
                Assert.Empty(read.Bags);
            }
        }
    }
}
