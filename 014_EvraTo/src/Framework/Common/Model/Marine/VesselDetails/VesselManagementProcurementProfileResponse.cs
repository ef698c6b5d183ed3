/*
 * Holds one procurement profile row for a CoyId and VesselId. It carries office, fleet, port,
 * company and client strings, preference id and description pairs, a supply period, a start date
 * and a set of nullable flags.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselManagementProcurementProfileResponse
    {
        public string CoyId { set; get; }

        public string VesselId { set; get; }

        public string RespOffice { set; get; }

        public string TechFleet { set; get; }

        /// <summary>
        /// The flags here and below are bool?, so each has three states: true, false, or null when
        /// not supplied.
        /// </summary>
        public bool? IsSplitOrder { set; get; }

        public bool? IsExcludeOpex { set; get; }

        public bool? IsMarketplace { set; get; }

        public string PortId { set; get; }

        public string PortName { set; get; }

        public string CntId { set; get; }
        public string CmpId { set; get; }

        public string CmpName { set; get; }

        public bool? IsWarehouseAutomation { set; get; }

        public string SecondaryPortId { set; get; }

        public string SecondaryPortName { set; get; }

        /// <summary>
        /// Nullable, so an unset period is null rather than 0.
        /// </summary>
        public int? SupplyPeriod { set; get; }

        /// <summary>
        /// Written as System.DateTime? because the file has no using System directive.
        /// </summary>
        public System.DateTime? StartDate { set; get; }

        public string SecondaryCntId { set; get; }

        public string Client { set; get; }
        public string SparePartPrefId { set; get; }
        public string SparePartPrefDesc { set; get; }
        public string ConsumablePrefId { set; get; }
        public string ConsumablePrefDesc { set; get; }
        public bool? IsAutoSpareReq { set; get; }
        public bool? IsAutoServiceReq { set; get; }
        public bool? IsExcludeOpexNonPo { set; get; }
    }
}
