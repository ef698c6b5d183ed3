namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The vessel inspection office reviewer detail returned by GetVesselInspectionOfficeReviewerDetail.
    /// </summary>
    public class VesselInspectionOfficeReviewerDetail
    {
    }
}
