/*
 * Plain record of per-vessel settings with a nested vessel object; nothing here ties VesId to
 * Vessel.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class DocManVesselWhitelist
    {
        /// <summary>
        /// Decimal, so fractional limits are held exactly; an unset instance reads 0.
        /// </summary>
        public decimal DailyDownloadLimit { get; set; }
        public bool IsManageFolder { get; set; }
        public string UpdatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedOn { get; set; }
        public string VesId { get; set; }
        public DocManVesselWhitelistTypes.Vessel Vessel { get; set; }
        public string VwlId { get; set; }
    }
}
