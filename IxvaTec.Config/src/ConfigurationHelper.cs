/*
 * Opens a configuration file at any given path as if it were an executable's configuration,
 * mapping the path through an ExeConfigurationFileMap, then reads named sections from it or writes
 * changes back.
 */
namespace IxvaTec.Config
{
    using System.Configuration;

    public class ConfigurationHelper
    {
        public static ConfigurationSection GetConfigSectionFromFile(string filePath, string sectionName)
        {
            // Opens with ConfigurationUserLevel.None, so no per-user file is merged in.
            return GetConfigFromFile(filePath, ConfigurationUserLevel.None).GetSection(sectionName);
        }

        public static ExeConfigurationFileMap GetConfigFileMapFromFile(string filePath)
        {
            return new ExeConfigurationFileMap()
            {
                ExeConfigFilename = filePath
            };
        }

        public static Configuration GetConfigFromFile(string filePath, ConfigurationUserLevel cfgUserLevel = ConfigurationUserLevel.None)
        {
            var map = GetConfigFileMapFromFile(filePath);

            return ConfigurationManager.OpenMappedExeConfiguration(map, cfgUserLevel);
        }

        public static void SaveConfig(Configuration config)
        {
            // Modified mode writes only settings changed since the file was loaded.
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
