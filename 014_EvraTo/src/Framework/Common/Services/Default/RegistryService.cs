/*
 * Reads and writes values in the Windows registry under a configurable base key and hive path,
 * which default to the current user's key and a fixed hive. Every operation builds its path as
 * BaseRegHive followed by the caller's subkey. Failures are logged through the logger service and
 * returned as null, false or 0 instead of being thrown. Construction creates the hive when it is
 * missing and writes a default shell title value.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Win32;

namespace EvraTo.Framework.Common.Services.Default
{
    public class RegistryService : IRegistryService
    {
        private RegistryKey _baseRegistryKey = Registry.CurrentUser;
        /// <summary>
        /// Ends with a backslash, so a subkey name can be appended directly, for example giving the
        /// path ending in EvraTo.Framework\Shell.
        /// </summary>
        private const string CBaseRegHive = "SOFTWARE\\EvraTo\\EvraTo.Framework\\";
        private bool _showError;
        private string _baseRegHive;
        private readonly ILoggerService _loggerService;

        /// <summary>
        /// When the hive is missing, it is created and a default Shell\Title value is written
        /// through WriteKey.
        /// </summary>
        public RegistryService()
        {
            _baseRegHive = CBaseRegHive;
            RegistryKey key = _baseRegistryKey;
            RegistryKey rk2 = key.OpenSubKey(CBaseRegHive);
            if (rk2 == null)
            {
                RegistryKey rk = key.CreateSubKey(CBaseRegHive);
                WriteKey("Shell", "Title", "EvraTo Product Suite");
            }

            // Resolved from the service locator, so a locator must be set up before this service
            // is constructed.
            _loggerService = ServiceLocator.Current.GetInstance<ILoggerService>();
        }

        public bool ShowError
        {
            get { return _showError; }
            set { _showError = value; }
        }

        public string BaseRegHive
        {
            get { return _baseRegHive; }
            set { _baseRegHive = value; }
        }

        public RegistryKey BaseRegistryKey
        {
            get { return _baseRegistryKey; }
            set { _baseRegistryKey = value; }
        }

        /// <summary>
        /// Restores the default key and hive, and sets ShowError to true.
        /// </summary>
        public void ResetToDefault()
        {
            _baseRegistryKey = Registry.CurrentUser;
            _baseRegHive = CBaseRegHive;
            _showError = true;
        }

        /// <summary>
        /// Returns null when the subkey or the value is missing. A value that is not a string, such
        /// as a DWORD, makes the cast throw InvalidCastException, which is logged and also gives
        /// null.
        /// </summary>
        public string ReadKey(string subkey, string keyName)
        {
            RegistryKey key = _baseRegistryKey;

            RegistryKey rk2 = key.OpenSubKey(_baseRegHive + subkey);

            if (rk2 == null)
            {
                return null;
            }

            try
            {
                return (string)rk2.GetValue(keyName);
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}", keyName), ex.Message, ex, false, "");
                return null;
            }
        }

        /// <summary>
        /// CreateSubKey opens the path or creates any missing levels, so the subkey does not need
        /// to exist first; the stored registry type follows the runtime type of value.
        /// </summary>
        public bool WriteKey(string subKey, string keyName, object value)
        {
            try
            {
                RegistryKey key = _baseRegistryKey;
                RegistryKey rk = key.CreateSubKey(_baseRegHive + subKey);
                rk.SetValue(keyName, value);
                return true;
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}", keyName), ex.Message, ex, false, "");
                return false;
            }
        }

        /// <summary>
        /// Opens the path with CreateSubKey, so the subkey exists afterwards even if it did not
        /// before. Deleting an absent value throws, and the exception is logged with false
        /// returned.
        /// </summary>
        public bool DeleteKey(string subKey, string keyName)
        {
            try
            {
                RegistryKey key = _baseRegistryKey;

                RegistryKey rk = key.CreateSubKey(_baseRegHive + subKey);
                if (rk == null)
                    return true;

                rk.DeleteValue(keyName);
                return true;
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}.", keyName), ex.Message, ex, false, "");
                return false;
            }
        }

        /// <summary>
        /// Deletes the subkey and everything below it; a missing subkey counts as success.
        /// </summary>
        public bool DeleteSubKeyTree(string subKey)
        {
            try
            {
                RegistryKey key = _baseRegistryKey;

                RegistryKey rk = key.OpenSubKey(_baseRegHive + subKey);
                if (rk != null)
                    key.DeleteSubKeyTree(_baseRegHive + subKey);

                return true;
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}", subKey), ex.Message, ex, false, "");
                return false;
            }
        }

        /// <summary>
        /// Counts direct child keys only. It returns 0 both for a missing subkey and on error, so
        /// callers cannot tell those cases apart.
        /// </summary>
        public int SubKeyCount(string subKey)
        {
            try
            {
                RegistryKey key = _baseRegistryKey;

                RegistryKey rk = key.OpenSubKey(_baseRegHive + subKey);
                if (rk != null)
                    return rk.SubKeyCount;

                return 0;
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}", subKey), ex.Message, ex, false, "");
                return 0;
            }
        }

        /// <summary>
        /// Counts the values held directly in the subkey, with the same 0 result for a missing
        /// subkey or an error.
        /// </summary>
        public int ValueCount(string subKey)
        {
            try
            {
                RegistryKey key = _baseRegistryKey;

                RegistryKey rk = key.OpenSubKey(_baseRegHive + subKey);
                if (rk != null)
                    return rk.ValueCount;

                return 0;
            }
            catch (Exception ex)
            {
                _loggerService.Error(string.Format("A problem occurred with the registry key {0}", subKey), ex.Message, ex, false, "");
                return 0;
            }
        }
    }
}
