using System;

namespace EvraTo.Framework.VoyageReporting.ViewModel
{
    /// <summary>
    /// Marks a member whose new value is taken even when it equals the old one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class DoNotCheckEqualityAttribute : Attribute
    {
    }
}
