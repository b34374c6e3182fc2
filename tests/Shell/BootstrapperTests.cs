using System;
using System.IO;
using IxvaTec.Encash.Facades;
using Xunit;
using Bootstrapper = IxvaTec.Encash.Shell.Bootstrapper;
using Settings = IxvaTec.Encash.Shell.Properties.Settings;

namespace IxvaTec.Encash.Tests.Shell
{
    /// <summary>
    /// The program's boot. It runs in an application domain of its own, since a program starts with
    /// no NHibernate configuration or session factory, and the other database classes leave theirs.
    /// </summary>
    [Collection("Encash database")]
    public class BootstrapperTests
    {
        [Fact]
        public void BootCreatesAndSeedsNewDatabaseOnce()
        {
            // An empty file, as a new database chosen in FindBd.
            var file = Path.GetTempFileName();
            var current = Directory.GetCurrentDirectory();
            // Left loaded: Mono crashes in this domain once one that built NHibernate's mappings is unloaded.
            var domain = AppDomain.CreateDomain("Shell", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The program starts from its own folder: Setup reads nhibernate.config from there.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                var program = (Program)domain.CreateInstanceAndUnwrap(typeof(Program).Assembly.FullName, typeof(Program).FullName);

                var seeded = program.Boot(file);
                Assert.NotNull(seeded);
                Assert.Equal(new[] { 12, 12, 131, 0 }, seeded);

                Assert.Equal(seeded, program.Boot(file));
            }
            finally
            {
                Directory.SetCurrentDirectory(current);
                File.Delete(file);
            }
        }

        /// <summary>
        /// One start of the program, as Program.Main runs it: one Bootstrapper.
        /// </summary>
        public class Program : MarshalByRefObject
        {
            private readonly Bootstrapper _bootstrapper = new Bootstrapper();

            /// <summary>
            /// Boots on the given file and counts currencies, SKOs, nominals and clients; null if the
            /// boot refused.
            /// </summary>
            public int[] Boot(string file)
            {
                Settings.Default.ConnectionString = file;
                if (!_bootstrapper.Boot())
                    return null;

                var service = new DirectoryService();
                return new[] { service.GetCurrencyList().Count, service.GetSkoList().Count, service.GetNominalList().Count, service.GetClientsObjectContainer().Count };
            }
        }
    }
}
