/*
 * One vessel's procurement setup with vessel, office, fleet and client names, primary and
 * secondary ports with country ids, a company by CmpId, supply period and start date, preference
 * ids with descriptions, and nullable flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesselProcurementResponse
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RespOffice { get; set; }
        public string TechFleet { get; set; }
        /// <summary>
        /// Every bool? here keeps null apart from false, so an unset flag does not read as off.
        /// </summary>
        public bool? IsSplitOrder { get; set; }
        public bool? IsExcludeBudget { get; set; }
        public bool? IsMarketplace { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// CntId and SecondaryCntId are plain strings beside the port fields, and the class does
        /// not check that they agree with PortId or SecondaryPortId.
        /// </summary>
        public string CntId { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public bool? IsWarehouseAutomation { get; set; }
        public string SecondaryPortId { get; set; }
        public string SecondaryPortName { get; set; }
        public int? SupplyPeriod { get; set; }
        public DateTime? StartDate { get; set; }
        public string SecondaryCntId { get; set; }
        public string Client { get; set; }
        /// <summary>
        /// Each preference id has its own description string, and nothing here derives one from the
        /// other.
        /// </summary>
        public string SparePartPrefId { get; set; }
        public string SparePartPrefDesc { get; set; }
        public string ConsumablePrefId { get; set; }
        public string ConsumablePrefDesc { get; set; }
        public bool? IsAutoSpareReq { get; set; }
        public bool? IsAutoServiceReq { get; set; }
        public bool? IsExcludeOpexNonPo { get; set; }
        public bool? VarianceApproval { get; set; }
        public bool? ReqFoAuth { get; set; }
        public bool? ShowWHDetails { get; set; }
        public bool? EnableFleetSpares { get; set; }
    }
}
