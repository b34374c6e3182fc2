using System;
using System.IO;
using IxvaTec.Encash.DataAccess;
using IxvaTec.Encash.DomainModel.Entities.Core;
using IxvaTec.Encash.Facades;
using Xunit;

namespace IxvaTec.Encash.Tests.Encash
{
    /// <summary>
    /// A fresh SQLite file for one test class, set up as Bootstrapper does: mappings, connection
    /// string, schema by Setup.UpdateDatabase, directories by Initialization.
    /// </summary>
    public sealed class EncashDatabase : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), "encash-" + Guid.NewGuid().ToString("N") + ".db");

        public EncashDatabase()
        {
            // Setup's static initializer reads nhibernate.config from the current directory.
            var current = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Setup.RegisterMappingAssemblyOf<Entity>(false, true);
            Directory.SetCurrentDirectory(current);

            Setup.ConnectionString = "Data Source=" + _file + ";binaryguid=False";
            // The configuration is static; each class gets its own factory on its own file.
            new SessionFactoryProvider(Setup.GetConfiguration().BuildSessionFactory());
            Setup.UpdateDatabase();
            Initialization.DirectoryInitialization();
        }

        public void Dispose()
        {
            SessionFactoryProvider.GetSessionFactory().Dispose();
            File.Delete(_file);
        }
    }

    /// <summary>
    /// The session factory is static, so the database classes run one after another.
    /// </summary>
    [CollectionDefinition("Encash database")]
    public class EncashDatabaseCollection
    {
    }
}
