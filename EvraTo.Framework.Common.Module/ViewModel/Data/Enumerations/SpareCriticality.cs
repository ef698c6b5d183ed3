using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Criticality filter of a spare part search. The key is the value sent to the search:
    /// -1 means no filter, 1 critical parts only and 0 non-critical parts only. None is the
    /// default a cleared filter falls back to.
    /// </summary>
    public enum SpareCriticality
    {
        [EnumValueData(KeyValue = "-1")]
        None,

        [EnumValueData(KeyValue = "-1")]
        All,

        [EnumValueData(KeyValue = "1")]
        Critical,

        [EnumValueData(KeyValue = "0")]
        Noncritical
    }
}
