/*
 * Cargo summary of a freight order. It holds the order date, base amount, weight, piece count,
 * OrdTotalCbm, order name and number, account code details, and status and priority values. It
 * also nests CompanyInfoDetail and VesparticularDetails objects.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class FreightOrderCargoEntityDetails
    {
        public DateTime? OrdOrderDate { get; set; }
        public decimal? OrdAmountBase { get; set; }
        public decimal? OrdWeight { get; set; }
        public int? OrdPieces { get; set; }
        public decimal? OrdTotalCbm { get; set; }
        public string OrdOrderName { get; set; }
        public string AccId { get; set; }
        public string BaseCurrency { get; set; }
        public string AccountCodeDescription { get; set; }
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; }
        public PurchaseOrderStatus? OrdStatus { get; set; }
        /// <summary>
        /// Despite its name this property is typed PurchaseOrderPriority. The OrderPriority string
        /// below is a separate, untyped field.
        /// </summary>
        public PurchaseOrderPriority? OrdOrderStatus{ get; set; }
        public string OrderPriority { get; set; }
        public CompanyInfoDetail Company { get; set; }
        public VesparticularDetails Vesparticular { get; set; }
        public string VesId { get; set; }
        public string PtrId { get; set; }
    }
}
