/*
 * Holds settings as INI data that starts empty, is replaced wholesale by a file read and then
 * handed to an upgrade callback, and is written back on save.
 */
using System;
using IniParser.Model;
using taldario.DataStorage.Storage;

namespace taldario.HotFolder.Settings
{
    public class Settings
    {
        private IniData _data = new IniData();

        public void LoadData(IniStorage storage, Action<Settings> upgradeSettings)
        {
            _data = storage.ReadFile(storage.FilePath);
            upgradeSettings(this);
        }

        public void SaveData(IniStorage storage)
        {
            storage.WriteFile(storage.FilePath, _data);
        }
    }
}
