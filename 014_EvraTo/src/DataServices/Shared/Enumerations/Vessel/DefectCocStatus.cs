using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Keys GLAS00000060 to 62 follow member order.
    /// </summary>
    public enum DefectCocStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000060")]
        Pending,
        
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000061")]
        Approved,
        
        [EnumValueData(Name = "Not Required", KeyValue = "GLAS00000062")]
        NotRequired
    }
}
