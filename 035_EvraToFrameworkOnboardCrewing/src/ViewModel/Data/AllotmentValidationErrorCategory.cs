namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// Who has to mend a missing allotment detail: the vessel or the office (matched by name
    /// against the missing detail's identifier).
    /// </summary>
    public enum AllotmentValidationErrorCategory
    {
        VesselError,
        OfficeError
    }
}
