namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The selected section inspection detail returned by GetPreviousInspectionsForSelectedTemplateSection.
    /// </summary>
    public class SelectedSectionInspectionDetail
    {
    }
}
