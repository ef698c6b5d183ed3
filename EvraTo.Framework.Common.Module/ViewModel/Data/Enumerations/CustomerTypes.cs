using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The type of a sales ledger customer; the key is the customer type code.
    /// </summary>
    public enum CustomerTypes
    {
        [EnumValueData(Name = "Vessel", KeyValue = "V")]
        Vessel,

        [EnumValueData(Name = "Entity Company", KeyValue = "E")]
        EntityCompany,

        [EnumValueData(Name = "Leisure Vessel", KeyValue = "L")]
        LeisureVessel,

        [EnumValueData(Name = "External Client", KeyValue = "C")]
        ExternalClient
    }
}
