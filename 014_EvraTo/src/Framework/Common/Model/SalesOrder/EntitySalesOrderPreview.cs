/*
 * Summarises one entity sales order for a preview list: the accounting company, order number and
 * ids, title, stage and status with their names and descriptions, customer, currency, close reason
 * with its description, and the creation and order dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntitySalesOrderPreview
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SloId { get; set; }
        public string AccountId { get; set; }
        public string OrderTitle { get; set; }
        public string AccountingCompanyName { get; set; }
        public string StageId { get; set; }
        public string StageDescription { get; set; }
        public string StageShortCode { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// Nullable, so an order without a recorded creation time stays null.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        //SOL-2041
        public string CmpIdCustomer { get; set; }
        public string CurrencyId { get; set; }
        public string CloseReason { get; set; }
        public string CloseReasonDesc { get; set; }
        //SOL-3475
        public DateTime? OrderDate { get; set; }
    }
}
