/*
 * Holds a module's name and its security keys, indexed by key name. GetSecurityKey answers any key
 * name: it returns the stored key when present and a denied key otherwise.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public class ModuleSecurity
    {
        private readonly string _moduleName;
        private readonly Dictionary<string, ModuleSecurityKey> _keys;

        public string ModuleName { get { return _moduleName; } }
        public Dictionary<string, ModuleSecurityKey> Keys { get { return _keys; } }

        public ModuleSecurity(string moduleName, IEnumerable<ModuleSecurityKey> keys)
        {
            _moduleName = moduleName;
            _keys = new Dictionary<string, ModuleSecurityKey>();

            foreach (var key in keys)
            {
                // Dictionary.Add throws on a duplicate or null key name, so keys must be unique
                // and non-null.
                _keys.Add(key.Key, key);
            }
        }

        public ModuleSecurityKey GetSecurityKey(string key)
        {
            // An unknown name yields a new key with HasAccess false. This key is not added to
            // Keys, so repeated lookups each build a fresh object.
            return Keys.ContainsKey(key) ? Keys[key] : new ModuleSecurityKey(key, false);
        }
    }
}
