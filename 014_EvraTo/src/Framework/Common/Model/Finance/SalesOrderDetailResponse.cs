/*
 * One sales order's details: company, order number and notes, Slo id, name and delivery location,
 * created and order dates, currency, status id, description and code, and stage id and
 * description.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesOrderDetailResponse
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderNotes { get; set; }
        public string SloId { get; set; }
        public string SloName { get; set; }
        /// <summary>
        /// Both dates are nullable, so either may be absent independently.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public DateTime? OrderDate { get; set; }
        public string StatusId { get; set; }
        public string CurId { get; set; }
        public string SloDeliveryLocation { get; set; }
        public string StatusDescription { get; set; }
        public string StatusCode { get; set; }
        public string StageId { get; set; }
        public string StageDescription { get; set; }
    }
}
