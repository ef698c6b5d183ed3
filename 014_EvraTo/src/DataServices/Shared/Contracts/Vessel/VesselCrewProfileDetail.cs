/*
 * Holds a vessel's crew profile: management, vessel and profile ids, invoice type and company,
 * CrewHOB and HOBDayOfMonth values, an active flag and a minimum receipt value.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCrewProfileDetail
    {
        public string VesselManagementId { get; set; }
        public string VesselId { get; set; }
        public string VcpId { get; set; }
        public string VlkIdInvoiceType { get; set; }
        public string InvoiceTypeName { get; set; }
        public string CmpIdInvoiceCompany { get; set; }
        public string InvoiceCompany { get; set; }
        public int? CrewHOB { get; set; }
        public int? HOBDayOfMonth { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when not supplied, unlike the nullable fields above.
        /// </summary>
        public decimal MinimumReceiptValue { get; set; }
    }
}
