/*
 * Drives the start window the way the program starts: its background work is made to succeed, and
 * the add-client button is then pressed. The new client in Cache is filled in, bags mode is
 * switched on and one bag number is typed on the embedded Clients screen, and Save is pressed. The
 * test then reads the client back and checks that the start window's combo has selected it. The
 * Field helper here is shared with the main-window tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using IxvaTec.Encash.ComponentModel;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using IxvaTec.Encash.Shell;
using IxvaTec.Encash.Tests.Encash;
using Xunit;

namespace IxvaTec.Encash.Tests.Shell
{
    [Collection("Encash database")]
    public class SplashAuthenticationTests : IClassFixture<EncashDatabase>
    {
        private readonly DirectoryService _service = new DirectoryService();

        /// <summary>
        /// Reads an instance field of any visibility from the owner's runtime type; a wrong name
        /// makes GetField return null, and the call then throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void ClientAddedFromStartWindowGetsBagNumberAndIsSelected()
        {
            // As the program starts: the main window has not filled Cache yet.
            Cache.IsBagsModeEnabled = Cache.IsSealPackageModeEnabled = false;
            using (var splash = new SplashAuthentication())
            {
                // This handler makes the worker report true, so the start window goes on as if its
                // work had succeeded.
                splash.backgroundWorker.DoWork += (s, e) => e.Result = true;
                splash.Show();
                var addClient = Field<Button>(splash, "buttonAddClient");
                // The add button is enabled only later, so the loop pumps messages for up to ten
                // seconds and then gives up.
                for (var until = DateTime.Now.AddSeconds(10); !addClient.Enabled && DateTime.Now < until; )
                    Application.DoEvents();
                addClient.PerformClick();
                Application.DoEvents();

                var sko = _service.GetSkoList().First(s => s.Number == 2);
                // The add click put a fresh client into Cache, and the test fills it in directly
                // instead of through the screen's fields.
                var client = Cache.Client;
                client.ShortName = "Splash"; client.Name = "Splash LLC"; client.Code = "12345678"; client.PointCode = "P1";
                client.InkassPoint = "Kyiv"; client.Plomba1 = "PL1"; client.BankName = "Bank"; client.DebetAccountNumber = "UA00"; client.InkassService = "Service";
                client.Accounts.Add(new Account { Number = 26003234567, MFO = 300001, BankName = "Bank", IsDefault = true, SkoByDefaultId = sko.Id });

                var screen = Field<Clients>(splash, "_newClient");
                var bagsMode = Field<UltraCheckEditor>(screen, "ultraCheckEditorBagsMode");
                // Both mode boxes must be visible even though both Cache mode flags were switched
                // off above.
                Assert.True(bagsMode.Visible);
                Assert.True(Field<UltraCheckEditor>(screen, "ultraCheckEditorSealPackageMode").Visible);
                bagsMode.Checked = true;
                var bags = Field<UltraGrid>(screen, "dataGridViewBagsNumber");
                // Checking bags mode is what makes the bags grid usable.
                Assert.True(bags.Enabled);
                bags.PerformAction(UltraGridAction.AddNew);
                bags.ActiveRow.Cells["Number"].Activate();
                bags.PerformAction(UltraGridAction.EnterEditMode);
                ((DataGridView)bags.Controls[0]).EditingControl.Text = "42";
                Field<Button>(screen, "buttonSave").PerformClick();
                Application.DoEvents();

                var read = _service.GetClientByID(client.Id);
                Assert.True(read.BagsMode);
                Assert.Equal(new[] { "42" }, read.Bags.Select(b => b.Number));
                // After the save, the start window's combo has the new client selected.
                Assert.Equal(client.Id, ((IdNameObjectContainer<Client>)Field<ComboBox>(splash, "comboBoxClients").SelectedItem).Id);
            }
        }
    }
}
