using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Data carried by an enum member: Name is the label shown, KeyValue the code stored for it,
    /// and LiveKeyValue the code a live system stores where it differs from KeyValue.
    /// It may also sit on an enum type itself, naming the whole set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public class EnumValueDataAttribute : Attribute
    {
        public string Name { get; set; }

        public string KeyValue { get; set; }

        public string LiveKeyValue { get; set; }
    }
}
