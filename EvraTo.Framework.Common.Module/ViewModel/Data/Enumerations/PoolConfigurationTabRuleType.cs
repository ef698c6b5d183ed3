namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Pool configuration tab rule type.
    /// </summary>
    public enum PoolConfigurationTabRuleType
    {
        DateRange,
        VESSEL_RESTRICTED,
        FLEET_RESTRICTED,
        ALL,
        VesselRestricted,
        All,
        None,
        NotApplicable
    }
}
