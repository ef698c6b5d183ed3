using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Member order gives the ordinal values, so inserting a member shifts the numbers of the later
    /// ones.
    /// </summary>
    public enum KPI
    {
        Normal,
        Good,
        Better,
        Best,
        Excellent,
        PreWarning,
        Warning,
        Critical,
        Poor

    }
}
