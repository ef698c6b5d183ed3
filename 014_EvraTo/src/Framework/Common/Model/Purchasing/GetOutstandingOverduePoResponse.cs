/*
 * One purchase order row for an outstanding or overdue query. It carries the order number, stage,
 * status, type and dates, the amount and currency, and supplier and receiver names. It also holds
 * project, account and related descriptions, WelnerenVesselName and six Welneren limit and level
 * amounts. Stage, status and type come back as plain strings rather than the enums used in
 * PurchOrderDetails.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetOutstandingOverduePoResponse
    {
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; }
        public string OrdStage { get; set; }
        public string OrdStatus { get; set; }
        public string OrdOrderName { get; set; }
        public string OrdType { get; set; }
        public string OrdOrderStatus { get; set; }
        /// <summary>
        /// All four dates are nullable, so an order that has not yet been confirmed or given an
        /// expected delivery date carries null there.
        /// </summary>
        public DateTime? OrdOrderDate { get; set; }
        public DateTime? OrdDateEntered { get; set; }
        public DateTime? OrdDateConfirmed { get; set; }
        public DateTime? OrdDateExpectDelivery { get; set; }
        /// <summary>
        /// AuthLevel is a nullable int, whereas the Welneren level fields below are nullable
        /// decimals.
        /// </summary>
        public int? AuthLevel { get; set; }
        public decimal? OrdAmountCurr { get; set; }
        public string CurId { get; set; }

        public bool? OrdIsProformaRequested { get; set; }
        public decimal? OrderTotalAmount { get; set; }
        /// <summary>
        /// A nullable byte, whereas the proforma flag above is a nullable bool.
        /// </summary>
        public byte? OrdOwnerAuthorise { get; set; }
        public string Supplier { get; set; }
        public string Receiver { get; set; }
        public string DeliveryCompanyType { get; set; }
        public string WelnerenVesselName { get; set; }

        /// <summary>
        /// Each Welneren amount is a nullable decimal, so a missing limit reads as null rather than
        /// zero.
        /// </summary>
        public decimal? WelnerenAuthVesselLimit { get; set; }

        public decimal? WelnerenAuthOfficeLimit { get; set; }

        public decimal? WelnerenAuthLevel1 { get; set; }

        public decimal? WelnerenAuthClientLevel { get; set; }

        public decimal? WelnerenAuthLevel2 { get; set; }

        public decimal? WelnerenAuthLevel3 { get; set; }
        public string PrjDesc { get; set; }
        public string AccId { get; set; }
        public string ChdDesc { get; set; }
        public string PrtName { get; set; }
    }
}
