using System;

namespace EvraTo.DataServices.Shared.DataAttributes
{
    /// <summary>
    /// Marks an enum value with its short code; GetEnumShortCode reads it from the value's field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ShortCodeAttribute : Attribute
    {
    }
}
