using System.ComponentModel;
using EvraTo.Framework.Dashboard.Superintendent.Common.Converters;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Kpi
{
    /// <summary>
    /// Specifies the value quality of KPI.
    /// </summary>
    [TypeConverter(typeof(QualityTypeConverter))]
    public enum KpiValueQuality
    {
        /// <summary>
        /// Explicit numbers stay fixed if members are reordered; Neutral, at 0, is the default.
        /// </summary>
        Neutral = 0,
        Good = 1,
        Bad = 2,
    }

    /// <summary>
    /// Specifies the direction value  of kPI
    /// </summary>
    [TypeConverter(typeof(DirectionTypeConverter))]
    public enum KpiDirection
    {
        None = 0,
        Up = 1,
        Down = 2,
    }

    /// <summary>
    /// Specifies the type KPI
    /// </summary>
    [TypeConverter(typeof(TypeTypeConverter))]
    public enum KpiType
    {
        /// <summary>
        /// Numeric is 0 and so the default.
        /// </summary>
        Numeric = 0,
        Rating = 1
    }
}
