using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// prepresents the good receipt
    /// </summary>
    public class GoodReceipt
    {
        /// <summary>
        /// Gets or sets the order no
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// Gets or sets the user coy id
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the received port
        /// </summary>
        public string ReceivedPortId { get; set; }

        /// <summary>
        /// Gets or sets the portname
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Gets or sets the received date
        /// </summary>
        public DateTime ReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets the delievery notes
        /// </summary>
        public string DelieveryNotes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the order should be closed.
        /// </summary>
        public bool CloseOrder { get; set; }

        /// <summary>
        /// Gets or sets the good receipt details
        /// </summary>
        public List<GoodReceiptDetail> GoodReceiptDetails { get; set; }

        /// <summary>
        /// Gets or sets the goods receipt ratings
        /// </summary>
        public List<GoodReceiptsFeedback> Ratings { get; set; }

        /// <summary>
        /// Gets or sets the purchase order type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PurchaseOrderType PurchaseOrderType { get; set; }
        
        /// <summary>
        /// Gets or sets the certificate Received
        /// </summary>
        public bool? CertificateReceived { get; set; }

        /// <summary>
        /// Gets or sets the vesselId
        /// </summary>
        public string VesselId { get; set; }
    }
}
