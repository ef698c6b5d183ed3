using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Data carried by an enum member: Name is the label shown, KeyValue the code stored for it,
    /// and LiveKeyValue the code a live system stores where it differs from KeyValue.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class EnumValueDataAttribute : Attribute
    {
        public string Name { get; set; }

        public string KeyValue { get; set; }

        public string LiveKeyValue { get; set; }
    }
}
