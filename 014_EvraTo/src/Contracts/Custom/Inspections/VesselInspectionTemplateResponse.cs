namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The vessel inspection template response returned by GetVesselInsepctionTemplateList.
    /// </summary>
    public class VesselInspectionTemplateResponse
    {
    }
}
