/*
 * Starts the cash collection shell: sets up log4net logging, makes sure a database file path is
 * known, and then configures the NHibernate data layer. Boot runs these steps in order, and it
 * stops before the data layer if no database file is chosen. The chosen path is kept in the
 * application settings and saved there at once, so later runs reuse it without asking again. A
 * private flag makes repeat Boot calls do nothing after the first successful one. ShutDown runs an
 * overridable hook and then logs.
 */
namespace IxvaTec.Encash.Shell
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using IxvaTec.Encash.DataAccess;
    using IxvaTec.Config.Server;
    using Facades;
    using log4net;
    using log4net.Config;
    using log4net.Core;

    /// <summary>
    /// Сервер
    /// </summary>
    public class Bootstrapper
    {
        /// <summary>
        /// Ведение журнала.
        /// </summary>
        protected readonly ILog Logger;

        /// <summary>
        /// Признак того, что сервис запущен
        /// </summary>
        private bool _isStarted;

        #region ConfigNames

        /// <summary>
        /// Название конфигурационного файла по умолчанию
        /// </summary>
        public const string DefaultConfigName = "log4net.config";

        /// <summary>
        /// Строка соединения с базой
        /// </summary>
        private static string ConnectionString
        {
            // The stored value is a file path to the database file, not a full connection string;
            // ConfigurateDal wraps it later.
            get { return Properties.Settings.Default.ConnectionString; }
            set
            {
                // Save runs right after assignment so the chosen path survives a crash or a failed
                // boot.
                Properties.Settings.Default.ConnectionString = value;
                Properties.Settings.Default.Save();
            }
        }

        #endregion

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="Bootstrapper"/>.
        /// </summary>
        public Bootstrapper()
            : this(LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType))
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="Bootstrapper"/>.
        /// </summary>
        public Bootstrapper(ILog logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Запускает <see cref="Bootstrapper"/>
        /// </summary>
        public bool Boot()
        {
            // The namespace of this class becomes the application name and this method's own name,
            // "Boot", becomes the start point in the startup log line.
            var method = MethodInfo.GetCurrentMethod();
            return Boot(method.DeclaringType.Namespace, method.Name);
        }

        /// <summary>
        /// Ищем базу
        /// </summary>
        [STAThread]
        private static bool FindBd()
        {
            // CheckFileExists is false so the user can pick a path where no file exists yet; that
            // case is handled below by offering to create one.
            var openFileDialog = new OpenFileDialog
                                     {
                                         FileName = "Encash.mdf",
                                         CheckFileExists = false,
                                         InitialDirectory = Application.UserAppDataPath,
                                         ShowReadOnly = true,
                                         Title = "Укажите местоположение базы данных.",
                                         Filter = "База данных|Encash.mdf"
                                     };
            // The dialog is shown through Invoker, which runs it on a separate STA thread and
            // waits for it, so the calling thread does not need to be STA itself.
            if (new Invoker(openFileDialog).Invoke() == DialogResult.OK)
            {
                // A file that exists is accepted at once, with no further prompt.
                if (File.Exists(openFileDialog.FileName))
                {
                    ConnectionString = openFileDialog.FileName;
                    return true;
                }

                var result = MessageBox.Show("В указанном местоположении база данных отсутствует. Создать новую?",
                                             "Не найдена база данных",
                                             MessageBoxButtons.YesNoCancel,
                                             MessageBoxIcon.Asterisk);
                switch (result)
                {
                    case DialogResult.Yes:
                        // Yes stores the path even though no file is there yet; nothing else
                        // happens here before returning success.
                        ConnectionString = openFileDialog.FileName;
                        return true;
                    case DialogResult.No:
                        // No shows the dialog again through recursion, which repeats for as long
                        // as the user keeps choosing No.
                        return FindBd();
                    case DialogResult.Cancel:
                        return false;
                }
            }
            // This is reached when the dialog returns anything other than OK, such as the user
            // closing it; that counts as a failed search.
            return false;
        }

        /// <summary>
        /// Проверяет соединение с базой
        /// </summary>
        private static bool CheckDbConnection()
        {
            // There are three cases: a set path that points to a file passes, an empty path gets a
            // first-run greeting, and a set path with no file gets an error. Both failing cases
            // then ask the user to find the file.
            if (!string.IsNullOrEmpty(ConnectionString)&&
                File.Exists(ConnectionString))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(ConnectionString))
            {
                MessageBox.Show("Здравствуйте. Для начала работы с модулем \"Инкассация\" Вам необходимо указать путь, где находится база данных.",
                    "Инкассация",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return FindBd();                
            }
            MessageBox.Show("Ошибка доступа к базе данных.",
                "Не найдена база данных",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            return FindBd();
        }

        /// <summary>
        /// Запускает <see cref="Bootstrapper"/>
        /// </summary>
        /// <param name="appName">Имя приложения</param>
        /// <param name="startPoint">Точка старта</param>
        public bool Boot(string appName, string startPoint)
        {
            // The flag is set only after every step succeeds, so a boot that returned false can be
            // tried again.
            if (!_isStarted)
            {
                // Logging is set up first so that every message after this point goes to the
                // configured appenders.
                ConfigurateLog();
                Logger.Info(string.Format("[{0}]: {1} started...", startPoint, appName));
                Logger.Info("Configured file path : " + Application.UserAppDataPath);
                Logger.Info("Connection string path : " + ConnectionString);
                // The data layer is skipped when the user cancels the database search, and Boot
                // returns false to its caller.
                if (!CheckDbConnection())
                    return false;
                ConfigurateDal();
                Logger.Info("Data access level configured");
                _isStarted = true;
                return true;
            }

            Logger.Debug("Server was initialized");
            return true;
        }

        /// <summary>
        /// Настраивает ведение журнала (log4net)
        /// </summary>
        protected virtual void ConfigurateLog(string logFileName = null)
        {
            // The file name is added straight onto BaseDirectory, so the default config must sit
            // next to the executable.
            var defaultConfigFilePath = AppDomain.CurrentDomain.BaseDirectory + DefaultConfigName;
            var configFile = new FileInfo(string.IsNullOrEmpty(logFileName) ? defaultConfigFilePath : logFileName);
            if (configFile.Exists)
            {
                XmlConfigurator.Configure(configFile);
                Logger.Info("--------------------------------------------");
                Logger.Info("Log configured");
            }
            else
            {
                // Without a log4net config, the warning goes to the Windows event log, with a
                // source built from the logger name plus this method's name.
                EventLog.WriteEntry(Logger.Logger.Name + ".ConfigurateLog()",
                                    string.Format("File {0} not exists", configFile.FullName),
                                    EventLogEntryType.Warning);
            }
        }

        /// <summary>
        /// Регистрирует <see cref="NHibernate"/> мапинги
        /// </summary>
        protected virtual void RegisterMappings()
        {
            // Mappings must be registered before Setup.Configure runs later in ConfigurateDal.
            Setup.RegisterMappingAssemblyOf<DomainModel.Entities.Core.Entity>(false, true);
        }

        /// <summary>
        /// Событие, вызываемое перед остановкой работы
        /// </summary>
        protected virtual void OnShutDown()
        {
        }

        /// <summary>
        /// Конфигурирует уровень доступа к данным
        /// </summary>
        protected void ConfigurateDal()
        {
            RegisterMappings();
            Logger.Info("NHibernate mappings registered.");
            // The config name is turned into a path under the application base directory.
            Setup.ConfigName = AppDomain.CurrentDomain.BaseDirectory + "\\" + Setup.ConfigName;
            // With a stored path P this produces "Data Source=P;binaryguid=False".
            Setup.ConnectionString = "Data Source=" + Properties.Settings.Default.ConnectionString + ";binaryguid=False";
            Logger.InfoFormat("Connection string set to #{0}", Setup.ConnectionString);
            if (Properties.Settings.Default.ExportNHMappings)
            {
                // Mapping export goes to a Mappings folder under the base directory and is only
                // turned on by a setting.
                Setup.MappingExportPath = AppDomain.CurrentDomain.BaseDirectory + "\\" + @"Mappings\";
                Logger.InfoFormat(@"ExportNHMappings configuration setting set to true. MappingExportPath: {0}",
                                  Setup.MappingExportPath);
            }
            // Setup is configured before the session factory, and both happen before any schema
            // step that follows.
            Setup.Configure();
            SessionFactoryProvider.Configure();

            switch (Properties.Settings.Default.DatabaseGenerationType)
            {
                case DatabaseGenerationType.Create:
                    Setup.CreateDatabase();
                    break;
                case DatabaseGenerationType.Update:
                    Setup.UpdateDatabase();
                    break;
                case DatabaseGenerationType.Export:
                    // Export writes the schema script to schema\drop-create.sql under the base
                    // directory; None leaves the database as it is.
                    Setup.ExportSchema(string.Format("{0}\\schema\\drop-create.sql", AppDomain.CurrentDomain.BaseDirectory));
                    break;
                case DatabaseGenerationType.None:
                    break;
            }
            Initialization.DirectoryInitialization();
        }

        /// <summary>
        /// Окончание работы сервера
        /// </summary>
        public void ShutDown()
        {
            // The overridable hook runs before the final log line, so subclasses can release
            // resources while logging still works.
            OnShutDown();
            Logger.Info("Application shuted down.");
        }
    }
}
