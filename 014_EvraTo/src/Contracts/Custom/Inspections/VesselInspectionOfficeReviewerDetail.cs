namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// The vessel inspection office reviewer detail returned by GetVesselInspectionOfficeReviewerDetail.
    /// </summary>
    public class VesselInspectionOfficeReviewerDetail
    {
        public string UserId { get; set; }
        public string RoleIdentifier { get; set; }
        public string Remark { get; set; }
        public bool IsDeleted { get; set; }
    }
}
