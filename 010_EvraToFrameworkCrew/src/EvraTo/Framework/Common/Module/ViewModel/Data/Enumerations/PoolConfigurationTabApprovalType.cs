using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// How a vessel pool planning rule is approved; a new rule starts as automatic. The key is the
    /// numeric approval type the rule stores.
    /// </summary>
    public enum PoolConfigurationTabApprovalType
    {
        [EnumValueData(Name = "Automatic", KeyValue = "1")]
        Automatic = 1
    }
}
