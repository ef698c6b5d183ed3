namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// A company with its contact details, and the vessel and fleet it is read for.
    /// </summary>
    public class CompanyDetails
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string FleetId { get; set; }
        public string FleetDescription { get; set; }
        public bool IsForwardPlanningApplicable { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum CompanyType { get; set; }
        public decimal SupplierRating { get; set; }
    }
}
