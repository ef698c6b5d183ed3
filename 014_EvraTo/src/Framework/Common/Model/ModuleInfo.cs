/*
 * Immutable value describing a module by its name, its icon and whether it is required. ToString
 * returns the name, so string formatting shows the module's name.
 */
using System;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Provides some info about module.
    /// </summary>
    public struct ModuleInfo
    {
        private readonly String _name;
        private readonly BaseIconViewModel _icon;
        private readonly Boolean _isRequired;

        /// <summary>
        /// Name of module.
        /// </summary>
        public String Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Icon of module.
        /// </summary>
        public BaseIconViewModel Icon
        {
            get { return _icon; }
        }

        public Boolean IsRequired
        {
            get { return _isRequired; }
        }

        public ModuleInfo(String name, BaseIconViewModel icon, Boolean isRequired = false)
            : this()
        {
            _name = name;
            _icon = icon;
            _isRequired = isRequired;
        }

        public override String ToString()
        {
            // Returns null for a value made with the default constructor, because Name is then
            // null.
            return Name;
        }
    }
}
