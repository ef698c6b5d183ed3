using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CopyOrderRequest
    {
        public string VesselId { get; set; }
        public string DestinationAccountingCompanyId { get; set; }
        public string AccountId { get; set; }
        public string OrderName { get; set; }
        public string OrderNotes { get; set; }
        public PurchaseOrderType? OrderType { get; set; }
        public string ProjectId { get; set; }
        public string SparePartTypeId { get; set; }
        public bool? IsApplicableForDryDock { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public List<CopyOrderLinesDetails> OrderLineDetails { get; set; }
        public AuxiliaryDetail Auxiliaries { get; set; }
        /// <summary>
        /// The order lines to copy, as XML.
        /// </summary>
        public string XmlOrderDetail { get; set; }
        /// <summary>
        /// The accounting companies (vessels) the order is copied to; null copies to the one destination.
        /// </summary>
        public List<string> DestinationCoys { get; set; }
    }
}
