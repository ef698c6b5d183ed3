/*
 * Stores string settings in two in-memory dictionaries, one roaming and one local, each loaded
 * from and saved to its own XML file. The constructor loads both files. Update, Remove and
 * GetValue change or read memory only and raise events, and nothing reaches disk until Save.
 * GetValue and Remove check roaming before local when a key exists in both.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.Services.Default
{
    public class Configuration : IConfiguration
    {
        /// <summary>
        /// Appended to both the roaming and the local root directories.
        /// </summary>
        private const string SubDirectory = "ShipSure\\Configuration";
        private const string FileName = "Config.Inf";

        private readonly ILoggerService _loggerService;
        private readonly Dictionary<string, string> _roamingDictionary;
        private readonly Dictionary<string, string> _localDictionary;
        private readonly string _roamingPath;
        private readonly string _localPath;
        /// <summary>
        /// Each event starts with an empty delegate, so raising it needs no null check.
        /// </summary>
        public event EventHandler<global::EvraTo.Framework.Common.Events.EventArgs<KeyValuePair<string, string>>> ItemUpdated = delegate { };
        public event EventHandler<global::EvraTo.Framework.Common.Events.EventArgs<KeyValuePair<string, string>>> ItemRemoved = delegate { };
        public event EventHandler Saved = delegate { };
        public Configuration(ILoggerService loggerService)
        {
            // In designer mode both paths stay null. File.Exists(null) is false, so both
            // dictionaries start empty and no directories are created.
            if (!ViewModelBase.IsInDesignModeStatic)
            {
                _loggerService = loggerService;

                string roamingDirectory = Path.Combine(Directories.GetRoamingDirectory(), SubDirectory);
                string localDirectory = Path.Combine(Directories.GetLocalDirectory(), SubDirectory);

                // Both directories are created up front so later saves can write into them.
                Directories.EnsureDirectoryExists(localDirectory, _loggerService);
                Directories.EnsureDirectoryExists(roamingDirectory, _loggerService);

                _localPath = Path.Combine(localDirectory, FileName);
                _roamingPath = Path.Combine(roamingDirectory, FileName);
            }
            _localDictionary = GetDictionary(_localPath);
            _roamingDictionary = GetDictionary(_roamingPath);
        }
        public void Update(string key, string value, bool isRoaming = true)
        {
            if (isRoaming)
            {
                // The indexer adds or overwrites. The same key can end up in both stores.
                _roamingDictionary[key] = value;
            }
            else
            {
                _localDictionary[key] = value;
            }
            // The event arguments carry no sign of which store was changed.
            ItemUpdated(this, new Events.EventArgs<KeyValuePair<string, string>>(new KeyValuePair<string, string>(key, value)));
        }
        public void Remove(string key)
        {
            // When a key exists in both stores, only the roaming copy is removed. A second call
            // then removes the local copy.
            if (_roamingDictionary.ContainsKey(key))
            {
                string value = _roamingDictionary[key];
                _roamingDictionary.Remove(key);
                ItemRemoved(this, new Events.EventArgs<KeyValuePair<string, string>>(new KeyValuePair<string, string>(key, value)));
            }
            else if (_localDictionary.ContainsKey(key))
            {
                string value = _localDictionary[key];
                _localDictionary.Remove(key);
                ItemRemoved(this, new Events.EventArgs<KeyValuePair<string, string>>(new KeyValuePair<string, string>(key, value)));
            }
            else
            {
                // A missing key is only logged at debug level, with no event raised.
                _loggerService.Debug(string.Format("Key {0} not found in the configuration service.", key));
            }
        }
        public T GetValue<T>(string key, T defaultValue = default(T))
        {
            if (_roamingDictionary.ContainsKey(key))
            {
                // Convert.ChangeType turns, for example, "42" into an int 42. A value such as
                // "abc" read as int throws FormatException instead of returning the default.
                return (T)Convert.ChangeType(_roamingDictionary[key], typeof(T));
            }
            if (_localDictionary.ContainsKey(key))
            {
                return (T)Convert.ChangeType(_localDictionary[key], typeof(T));
            }
            // The default is used only when the key is in neither store.
            return defaultValue;
        }
        public bool Save()
        {
            // The non-short-circuit & makes both files save even if the first fails. The result is
            // true only when both succeed, so an empty local store makes Save return false while
            // roaming is still written.
            return SaveDictionary(_localDictionary, _localPath) & SaveDictionary(_roamingDictionary, _roamingPath);
        }
        /// <summary>
        /// Serializes a dictionary into an XML file.
        /// </summary>
        /// <param name="dictionary"></param>
        /// <param name="path"></param>
        /// <returns>True if the file is serialized, otherwise false.</returns>
        private bool SaveDictionary(Dictionary<string, string> dictionary, string path)
        {
            // An empty store writes nothing and reports false, so any file already on disk is left
            // as it was.
            if (dictionary == null || dictionary.Count == 0)
            {
                return false;
            }
            try
            {
                // StreamWriter overwrites an existing file.
                using (StreamWriter streamWriter = new StreamWriter(path))
                {
                    // Writes an <Items> root whose Item elements carry Key and Value attributes,
                    // which is the same shape GetDictionary reads back.
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(Item[]), new XmlRootAttribute { ElementName = "Items" });
                    xmlSerializer.Serialize(streamWriter, dictionary.Select(x => new Item { Key = x.Key, Value = x.Value }).ToArray());
                }
                // Raised once per file written, so a single Save can raise it twice.
                Saved(this, EventArgs.Empty);
                return true;
            }
            catch (Exception exception)
            {
                try
                {
                    // Removes a partly written file. Errors from the delete are ignored so the
                    // original error is still logged.
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch
                {
                }
                _loggerService.Error("A problem occurred writing the user configuration.", exception.Message, exception);
                return false;
            }
        }
        private Dictionary<string, string> GetDictionary(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream fileStream = new FileStream(filePath, FileMode.Open))
                    {
                        // A zero-length file yields an empty dictionary instead of an XML error.
                        if (fileStream.Length > 0)
                        {
                            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Item[]), new XmlRootAttribute { ElementName = "Items" });
                            // ToDictionary throws on a duplicate or null Key. That exception is
                            // logged below, and the whole file is treated as empty.
                            return ((Item[])xmlSerializer.Deserialize(fileStream)).ToDictionary(x => x.Key, x => x.Value);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any read failure is logged and falls through to an empty dictionary.
                _loggerService.Error("A problem occurred reading the user configuration.", exception.Message, exception);
                
            }
            return new Dictionary<string, string>();
        }
    }
    /// <summary>
    /// Element name used for each entry in both serialization and deserialization.
    /// </summary>
    [XmlType("Item")]
    public class Item
    {
        [XmlAttribute]
        public string Key;
        [XmlAttribute]
        public string Value;
    }
}
