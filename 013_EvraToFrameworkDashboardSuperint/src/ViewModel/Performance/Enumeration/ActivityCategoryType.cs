using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Performance.Enumeration
{
    /// <summary>
    /// Specifies the Activity Category Type.
    /// </summary>
    internal enum ActivityCategoryType
    {
        /// <summary>
        /// Specifies a set of Off-Hire Activities
        /// </summary>
        [EnumValueData(Name = "Off-Hire", KeyValue = "OffHire")]
        OffHire,

        /// <summary>
        /// Specifies a set of Charter Under Performance (Speed) Activities
        /// </summary>
        [EnumValueData(Name = "Charter UnderPerformance (Speed)", KeyValue = "CharterUnderPerformanceSpeed")]
        CharterUnderPerformanceSpeed,

        /// <summary>
        /// Specifies a set of Charter Under Performance (Fuel) Activities
        /// </summary>
        [EnumValueData(Name = "Charter UnderPerformance (Fuel)", KeyValue = "CharterUnderPerformanceFuel")]
        CharterUnderPerformanceFuel,

        /// <summary>
        /// Specifies a set of Off-Hire Others Activities
        /// </summary>
        [EnumValueData(Name = "Off-Hire Others", KeyValue = "OffHireOthers")]
        OffHireOthers
    }
}
