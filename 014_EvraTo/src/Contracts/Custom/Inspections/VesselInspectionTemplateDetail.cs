namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The vessel inspection template detail returned by GetSectionDetailForEditVesselTemplate.
    /// </summary>
    public class VesselInspectionTemplateDetail
    {
    }
}
