namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The selected section previous inspection request sent with GetPreviousInspectionsForSelectedTemplateSection.
    /// </summary>
    public class SelectedSectionPreviousInspectionRequest
    {
    }
}
