/*
 * Procurement settings for one CoyId and VessId pair, made of nullable flags, home, secondary port
 * and freight carrier strings, supply period, start date and preference ids.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VessProcMaintainerFlagDetails
    {
        public string CoyId { get; set; }
        public string VessId { get; set; }
        public bool? ExcludeBudget { get; set; }
        public bool? SplitOrder { get; set; }
        public bool? MarketPlace { get; set; }
        public string DefaultHomePort { get; set; }
        public string FrieghtCarrier { get; set; }
        public bool? WarehouseAutomation { get; set; }
        public string DefaultSecondaryPort { get; set; }
        /// <summary>
        /// SupplyPeriod and StartDate are nullable, so absent values stay null rather than 0 or
        /// DateTime.MinValue.
        /// </summary>
        public int? SupplyPeriod { get; set; }
        public DateTime? StartDate { get; set; }
        public string ConsumablePrefId { get; set; }
        public string SparePartPrefId { get; set; }
        /// <summary>
        /// The matching members of VesselProcurementResponse use other names, for example
        /// IsAutoSpareReq for IsAutoSparesRequisition and ReqFoAuth for ReqFOAuth.
        /// </summary>
        public bool? IsAutoSparesRequisition { get; set; }
        public bool? IsAutoServiceRequisition { get; set; }
        public bool? IsExcludeOpexNonPo { get; set; }
        public bool? VarianceApproval { get; set; }
        public bool? ReqFOAuth { get; set; }
        public bool? ShowWHDetails { get; set; }
        public bool? EnableFleetSpares { get; set; }
    }
}
