/*
 * Holds a sales order's general fields: its name, currency, project, note, nullable total amount,
 * and a close reason code with its description.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderGeneralDetail
    {
        public string SloId { get; set; }
        public string OrderName { get; set; }
        public string CurId { get; set; }
        public string ProjectId { get; set; }
        public string Note { get; set; }
        public decimal? TotalAmount { get; set; }
        public string CloseReason { get; set; }
        //SOL-3779
        public string CloseReasonDesc { get; set; }
    }
}
