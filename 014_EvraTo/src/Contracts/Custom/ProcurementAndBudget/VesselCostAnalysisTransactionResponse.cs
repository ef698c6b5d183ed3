/*
 * Holds a purchase order number as its only property.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    public class VesselCostAnalysisTransactionResponse
    {
        public string PONumber { get; set; }
    }
}
