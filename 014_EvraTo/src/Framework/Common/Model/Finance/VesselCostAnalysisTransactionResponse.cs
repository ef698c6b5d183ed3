/*
 * Describes one transaction row of a vessel cost analysis: voucher, type, PO number, a document
 * reference and an optional document count.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCostAnalysisTransactionResponse
    {
        public string Voucher { get; set; }
        public string Type { get; set; }
        public string PONumber { get; set; }
        public string DocumentId { get; set; }
        public string DocumentEttId { get; set; }
        public int? DocumentCount { get; set; }
    }
}
