/*
 * One row of finance batch detail for a company and vessel: status id and description, plus three
 * separate accrual print ids.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FinanceBatchDetailResponse
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string StatusId { get; set; }
        public string Description { get; set; }
        public string InvAccrualPrintId { get; set; }
        public string ReceivedOrdAccrualPrintId { get; set; }
        public string NotReceivedOrdAccrualPrintId { get; set; }
    }
}
