/*
 * Keeps settings in an INI file under the user's application data folder, creating that folder if
 * it is missing. Loading always replaces Settings with a new object before any read, and saving
 * writes whichever settings object is passed in.
 */
using System;
using System.IO;
using taldario.DataStorage.Storage;
using HotFolderSettings = taldario.HotFolder.Settings.Settings;

namespace taldario.HotFolder.Utils.SettingsUtil
{
    public class SettingsManager
    {
        private readonly string _settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "HotFolder.ini");

        public HotFolderSettings Settings { get; set; }

        public void LoadSettings()
        {
            Settings = new HotFolderSettings();
            // With no file, Settings stays empty and the upgrade hook is skipped.
            if (File.Exists(_settingsFile))
            {
                Settings.LoadData(new IniStorage(_settingsFile), UpgradeSettings);
            }
        }

        public void SaveSettings(HotFolderSettings settings)
        {
            settings.SaveData(new IniStorage(_settingsFile));
        }

        public void UpgradeSettings(HotFolderSettings settings)
        {
            // The settings have had one layout so far.
        }
    }
}
