using System;

namespace EvraTo.Framework.Common.Attributes
{
    /// <summary>
    /// Names the property a view-model property stands for, so its change can be raised by that name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DependedPropertyAttribute : Attribute
    {
        public DependedPropertyAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
