using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Reads the <see cref="EnumValueDataAttribute"/> of an enum member, as
    /// <see cref="EnumValueConverter.GetEnumMetadata(object)"/> does.
    /// </summary>
    public static class EnumMetadataExtensions
    {
        public static EnumValueDataAttribute GetEnumMetadata(this Enum value)
        {
            return EnumValueConverter.GetEnumMetadata(value);
        }
    }
}
