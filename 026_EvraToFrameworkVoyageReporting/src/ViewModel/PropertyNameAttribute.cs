using System;

namespace EvraTo.Framework.VoyageReporting.ViewModel
{
    /// <summary>
    /// Names the property that a member stands for in change notifications.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class PropertyNameAttribute : Attribute
    {
        public PropertyNameAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The property's name.
        /// </summary>
        public string Name { get; }
    }
}
