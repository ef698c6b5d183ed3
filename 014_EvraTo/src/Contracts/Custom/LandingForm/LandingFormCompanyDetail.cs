/*
 * Holds one company's contact and address fields, plus its LfdId and VesId links. LfcDeleted is a
 * non-nullable bool, so an unset record reads as not deleted. Instances sit in
 * LandingFormCompanyDetailRequest.CompanyDetails and in the freight and supplier fields of
 * LandingFormDetail.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormCompanyDetail
    {
        public string LfcId { get; set; }
        public string VesId { get; set; }
        public string LfdId { get; set; }
        public string LfcName { get; set; }
        public string LfcAddr { get; set; }
        public string LfcTown { get; set; }
        public string LfcPostCode { get; set; }
        public string CntId { get; set; }
        public string LfcEmail { get; set; }
        public string LfcTelephone { get; set; }
        public string LfcMobile { get; set; }
        public string LfcFax { get; set; }
        public string MlaIdCompanyType { get; set; }
        public bool LfcDeleted { get; set; }
    }
}
