/*
 * Links a vessel to a management record with its type description and accounting company.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class VesManagementDetail
    {
        public string AccountingCompanyId { get; set; }
        public string ManagementId { get; set; }
        public string ManagementTypeDescription { get; set; }
        public string VesselId { get; set; }
    }
}
