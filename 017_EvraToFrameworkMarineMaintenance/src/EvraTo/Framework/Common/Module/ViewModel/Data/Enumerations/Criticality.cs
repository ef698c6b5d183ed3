using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Criticality filter of a generic job search. The key is the value sent as IsCritical:
    /// -1 no filter, 1 critical jobs only, 0 non-critical jobs only.
    /// </summary>
    public enum Criticality
    {
        [EnumValueData(Name = "All Jobs", KeyValue = "-1")]
        AllJobs,

        [EnumValueData(Name = "Critical", KeyValue = "1")]
        Critical,

        [EnumValueData(Name = "Non Critical", KeyValue = "0")]
        NonCritical
    }
}
