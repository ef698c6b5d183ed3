namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Crew cmsgroup type.
    /// </summary>
    public enum CrewCMSGroupType
    {
        SUMBYFLEET,
        CMSTransfer,
        Technical
    }
}
