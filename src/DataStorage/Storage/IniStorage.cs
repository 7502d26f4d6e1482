/*
 * An INI parser bound to the single file path its callers read and write.
 */
using IniParser;

namespace taldario.DataStorage.Storage
{
    public class IniStorage : FileIniDataParser
    {
        public IniStorage(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }
    }
}
