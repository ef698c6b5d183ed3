namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    /// <summary>
    /// Display colours for dashboard scores. Name and KeyValue are identical, so renaming a member
    /// means updating both attribute values.
    /// </summary>
    public enum SentinelDashboardColor
    {        
        [DataServices.Shared.DataAttributes.EnumValueData(Name = "Red", KeyValue = "Red")]
        Red,
        [DataServices.Shared.DataAttributes.EnumValueData(Name = "Amber", KeyValue = "Amber")]
        Amber,
        [DataServices.Shared.DataAttributes.EnumValueData(Name = "Green", KeyValue = "Green")]
        Green,
    }
}
