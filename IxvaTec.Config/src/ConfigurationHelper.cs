namespace IxvaTec.Config
{
    using System.Configuration;

    /// <summary>
    /// Opens arbitrary config files by path instead of the application's own config, so sections
    /// can be read from and saved back to other files.
    /// </summary>
    public class ConfigurationHelper
    {
        public static ConfigurationSection GetConfigSectionFromFile(string filePath, string sectionName)
        {
            var cfg = GetConfigFromFile(filePath, ConfigurationUserLevel.None);

            return cfg.GetSection(sectionName);
        }

        public static ExeConfigurationFileMap GetConfigFileMapFromFile(string filePath)
        {
            var map = new ExeConfigurationFileMap()
            {
                ExeConfigFilename = filePath
            };

            return map;
        }

        public static Configuration GetConfigFromFile(string filePath, ConfigurationUserLevel cfgUserLevel = ConfigurationUserLevel.None)
        {
            var map = GetConfigFileMapFromFile(filePath);

            // With ConfigurationUserLevel.None only the machine and the mapped exe file are
            // merged; user-level files are not consulted.
            var cfg = ConfigurationManager.OpenMappedExeConfiguration(map, cfgUserLevel);

            return cfg;
        }

        public static void SaveConfig(Configuration config)
        {
            // Modified mode writes only properties that changed, leaving untouched settings as
            // they are in the file.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
