/*
 * Wraps Windows registry access under a settable base hive and RegistryKey. It reads values as
 * strings, writes, deletes values or whole subkey trees, and counts subkeys and values.
 */
using Microsoft.Win32;

namespace EvraTo.Framework.Common.Services
{
    public interface IRegistryService
    {
        bool ShowError { get; set; }
        string BaseRegHive { get; set; }
        RegistryKey BaseRegistryKey { get; set; }
        string ReadKey(string subkey, string keyName);
        bool WriteKey(string subkey, string keyName, object value);
        bool DeleteKey(string subKey, string keyName);
        bool DeleteSubKeyTree(string subKey);
        int SubKeyCount(string subKey);
        int ValueCount(string subKey);
    }
}
