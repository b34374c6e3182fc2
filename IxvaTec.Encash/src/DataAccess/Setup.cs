/*
 * Builds and holds the single NHibernate Configuration for the process. Callers first register
 * mapping assemblies. Configure then loads the mapping-by-code classes and embedded hbm files from
 * each assembly, compiles the mappings and marks the setup as configured, and GetConfiguration
 * runs it on first use. The schema helpers configure on demand, then drop and recreate, update,
 * script or validate the database through the same configuration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace IxvaTec.Encash.DataAccess
{
    public class Setup
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Setup));

        /// <summary>
        /// Keyed by the assembly's full name, so each assembly is registered at most once.
        /// </summary>
        private static readonly IDictionary<string, ConfigurationPart> MapAssemblyList =
                new Dictionary<string, ConfigurationPart>();

        /// <summary>
        /// Static initializers run in textual order, so this default is set before NHConfiguration
        /// reads ConfigName below. Assigning ConfigName later does not reload the configuration.
        /// </summary>
        private static string _configName = "nhibernate.config";

        /// <summary>
        /// Uses the named file when it exists relative to the current directory; otherwise it uses
        /// the default source of the parameterless Configure.
        /// </summary>
        private static readonly Configuration NHConfiguration =
            File.Exists(ConfigName) ?
                new Configuration().Configure(ConfigName) :
                new Configuration().Configure();

        public static string ConnectionString
        {
            get { return NHConfiguration.GetProperty("connection.connection_string"); }
            set { NHConfiguration.SetProperty("connection.connection_string", value); }
        }

        public static bool IsConfigured { get; private set; }

        public static bool UseNamingStrategy { get; set; }

        public static string ConfigName
        {
            get { return _configName; }
            set { _configName = value; }
        }

        public static string MappingExportPath { get; set; }

        public static void RegisterMappingAssemblyOf<T>(bool hasHbmMappings = false, bool hasFluentMappings = true)
        {
            RegisterMappingAssembly(typeof(T).Assembly, hasHbmMappings, hasFluentMappings);
        }

        public static void RegisterMappingAssembly(Assembly ass, bool hasHbmMappings = false, bool hasFluentMappings = true)
        {
            if (ass == null)
                throw new ArgumentException("Mapping Assembly can't be null", "ass");

            RegisterConfigurationPart(new ConfigurationPart(ass, hasHbmMappings, hasFluentMappings));
        }

        public static void RegisterConfigurationPart(ConfigurationPart configurationPart)
        {
            if (configurationPart == null)
                throw new ArgumentException("ConfigurationPart can't be null", "configurationPart");

            if (configurationPart.Assembly == null)
                throw new ArgumentException("ConfigurationPart.Assembly can't be null", "configurationPart");

            string name = configurationPart.Key;

            // A repeated registration is ignored, so the flags from the first registration stay in
            // effect.
            if (!MapAssemblyList.ContainsKey(name))
            {
                MapAssemblyList.Add(name, configurationPart);
                Log.Info("Registered mapping assembly: " + name);
            }
        }

        public static Configuration GetConfiguration()
        {
            return IsConfigured ? NHConfiguration : Configure();
        }

        public static Configuration Configure()
        {
            // At least one registered assembly is required before the session factory can be
            // built.
            if (MapAssemblyList.Count < 1)
                throw new Exception("Mapping assembly list is empty. Can't create session.");

            EnsureConnectionString();

            var mapper = new ModelMapper();

            foreach (var part in MapAssemblyList.Values)
            {
                // Mapping-by-code classes are looked up among the assembly's exported types. The
                // hbm mappings are the assembly's embedded hbm.xml resources, added directly to
                // the configuration.
                if (part.HasFluentMappings)
                    mapper.AddMappings(part.Assembly.GetExportedTypes());

                if (part.HasHbmMappings)
                    NHConfiguration.AddAssembly(part.Assembly);
            }

            var hbmMapping = mapper.CompileMappingForAllExplicitlyAddedEntities();
            NHConfiguration.AddMapping(hbmMapping);

            // Any non-empty MappingExportPath turns on writing the per-entity XML mappings, and
            // CheckPath first creates that directory if it is missing.
            if (CheckPath(MappingExportPath))
            {
                mapper.CompileMappingForEachExplicitlyAddedEntity().WriteAllXmlMapping();

                Log.Debug("Mappings exported successfuly.");
            }

            // Set only after every step succeeds, so a failed Configure leaves IsConfigured false.
            IsConfigured = true;

            return NHConfiguration;
        }

        private static void EnsureConnectionString()
        {
            if (string.IsNullOrEmpty(ConnectionString))
                throw new System.Configuration.ConfigurationErrorsException("ConnectionString must be specified.");
        }

        /// <summary>
        /// Returns false for null or empty; otherwise it makes sure the directory exists and
        /// returns true.
        /// </summary>
        public static bool CheckPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return true;
        }

        public static void CreateDatabase()
        {
            if (!IsConfigured) Configure();

            Log.Info("Database generation started ...");

            var export = new SchemaExport(NHConfiguration);

            // Drops every mapped table and then recreates them, printing the script as well, so
            // all existing data is lost.
            export.Drop(true, true);
            Log.Info("Current database droped");

            export.Create(true, true);
            Log.Info("New database created");

            Log.Info("Database generation complete!");
        }

        public static void UpdateDatabase()
        {
            if (!IsConfigured) Configure();

            Log.Info("Database generation started ...");

            var update = new SchemaUpdate(NHConfiguration);
            // Errors do not throw. SchemaUpdate collects them in Exceptions, which are logged as
            // warnings below.
            update.Execute(true, true);

            if (update.Exceptions.Count > 0)
            {
                Log.Warn("Database updated with errors:");

                foreach (var exception in update.Exceptions)
                    Log.Warn("DatabaseUpdateError:", exception);
            }
            else
                Log.Info("Database updated correctly");

            Log.Info("Database generation complete!");
        }

        public static void ExportSchema(string schemaFile)
        {
            if (!IsConfigured) Configure();

            // A bare file name has an empty directory part, so "schema.sql" returns here without
            // writing anything.
            if (!CheckPath(Path.GetDirectoryName(schemaFile)))
                return;

            Log.Info("Database schema export started ...");

            var export = new SchemaExport(NHConfiguration);

            export.SetOutputFile(schemaFile);
            // Neither prints nor executes anything; the DDL goes only to the output file set
            // above.
            export.Execute(false, false, false);

            Log.Info("Database schema exported in \"" + schemaFile + "\"");
        }

        public static bool ValidateDatabase()
        {
            if (!IsConfigured) Configure();

            Log.Info("Database validation started ...");

            try
            {
                new SchemaValidator(NHConfiguration).Validate();
            }
            catch (HibernateException ex)
            {
                // Only HibernateException counts as invalid; other exceptions propagate to the
                // caller.
                Log.Info("Database not valid.", ex);

                return false;
            }

            return true;
        }

        public class ConfigurationPart
        {
            private ConfigurationPart()
            {
            }

            /// <summary>
            /// Defaults to mapping-by-code only, with no hbm files.
            /// </summary>
            public ConfigurationPart(Assembly assembly)
                : this(assembly, false, true)
            {
            }

            public ConfigurationPart(Assembly assembly, bool hasHbmMappings, bool hasFluentMappings)
            {
                Assembly = assembly;
                HasHbmMappings = hasHbmMappings;
                HasFluentMappings = hasFluentMappings;
            }

            public string Key
            {
                // This is the registry key. Reading it with a null Assembly throws, which is why
                // RegisterConfigurationPart checks that first.
                get { return Assembly.GetName().FullName; }
            }

            public Assembly Assembly { get; set; }

            public bool HasHbmMappings { get; set; }

            public bool HasFluentMappings { get; set; }
        }
    }
}
