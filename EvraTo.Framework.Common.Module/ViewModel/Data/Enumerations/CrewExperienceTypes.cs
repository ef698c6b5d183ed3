namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew experience types.
    /// </summary>
    public enum CrewExperienceTypes
    {
        Rank,
        Vms,
        VesselTypeGroup,
        VesselType
    }
}
