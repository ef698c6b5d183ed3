/*
 * Immutable pairing of a key name and an access flag, both fixed in the constructor.
 */
namespace EvraTo.Framework.Common.Model
{
    public class ModuleSecurityKey
    {
        private readonly string _key;
        private readonly bool _hasAccess;

        public string Key { get { return _key; } }
        public bool HasAccess { get { return _hasAccess; } }

        public ModuleSecurityKey(string key, bool hasAccess)
        {
            _key = key;
            _hasAccess = hasAccess;
        }
    }
}
