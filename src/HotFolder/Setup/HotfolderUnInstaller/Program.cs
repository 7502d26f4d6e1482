/*
 * Backs up, restores or clears hot folder settings, chosen by command-line switches. Backup writes
 * loaded settings to an INI file, restore reads one back through the settings upgrade step and
 * saves it, and uninstall saves a new settings object over the stored one.
 */
using taldario.DataStorage.Storage;
using taldario.HotFolder.Utils.SettingsUtil;
using taldario.PDFCreator.Utilities;
using HotFolderSettings = taldario.HotFolder.Settings.Settings;

namespace taldario.HotFolderUnInstaller
{
    class Program
    {
        static void Main(string[] args)
        {
            var parser = new CommandLineParser(args);

            // The switches are checked independently, so several can run in one call, always in
            // the order uninstall, backup, restore, whatever their order on the command line.
            if (parser.HasArgument("uninstall"))
            {
                RemoveAllHotFolders();
            }

            if (parser.HasArgument("backup"))
            {
                BackUpSettingsToFile(parser.GetArgument("backup"));
            }

            if (parser.HasArgument("restore"))
            {
                RestoreSettingsFromFile(parser.GetArgument("restore"));
            }
        }

        private static void RestoreSettingsFromFile(string filePath)
        {
            var settingsManager = new SettingsManager();
            // The manager gets a fresh settings object before its UpgradeSettings is passed to
            // LoadData as the upgrade callback.
            settingsManager.Settings = new HotFolderSettings();

            var settings = new HotFolderSettings();
            settings.LoadData(new IniStorage(filePath), settingsManager.UpgradeSettings);

            settingsManager.SaveSettings(settings);
        }

        private static void BackUpSettingsToFile(string filePath)
        {
            var settingsManager = new SettingsManager();
            settingsManager.LoadSettings();

            settingsManager.Settings.SaveData(new IniStorage(filePath));
        }

        private static void RemoveAllHotFolders()
        {
            var settingsManager = new SettingsManager();
            settingsManager.LoadSettings();

            settingsManager.SaveSettings(new HotFolderSettings());
        }
    }
}
