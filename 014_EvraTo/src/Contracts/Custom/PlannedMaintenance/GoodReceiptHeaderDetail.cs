using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the good receipt header detail
    /// </summary>
    public class GoodReceiptHeaderDetail
    {
        /// <summary>
        /// Gets or sets the last received date
        /// </summary>
        public DateTime? LastReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets the last received port
        /// </summary>
        public string LastReceivedPort { get; set; }

        /// <summary>
        /// Gets or sets the order notes
        /// </summary>
        public string OrderNotes { get; set; }

        /// <summary>
        /// Gets or sets the flag to whether the order certificate was received
        /// </summary>
        public bool? OrderCertificateReceived { get; set; }

        /// <summary>
        /// Gets or sets the flag to whether the order certificate was required
        /// </summary>
        public bool? OrderCertificateRequired { get; set; }

        /// <summary>
        /// Gets or sets the good receipt details
        /// </summary>
        public List<GoodReceiptDetailResponse> GoodReceiptDetail { get; set; }
    }
}
