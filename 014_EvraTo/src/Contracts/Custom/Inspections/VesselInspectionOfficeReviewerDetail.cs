namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The vessel inspection office reviewer detail returned by GetVesselInspectionOfficeReviewerDetail.
    /// </summary>
    public class VesselInspectionOfficeReviewerDetail
    {
    }
}
