/*
 * Lists four Sentinel dashboard colours, each tagged with a display name and key equal to its own
 * name. Their integers run from Red 0 to Orange 3, so reordering the members changes those values.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public enum SentinelDashboardColor
    {        
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Red", KeyValue = "Red")]
        Red,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Amber", KeyValue = "Amber")]
        Amber,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Green", KeyValue = "Green")]
        Green,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Orange", KeyValue = "Orange")]
        Orange,
    }
}
