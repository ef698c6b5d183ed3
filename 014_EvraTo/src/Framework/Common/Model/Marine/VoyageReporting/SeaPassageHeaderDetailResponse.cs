/*
 * Header for a sea passage: vessel, PosId and activity ids, voyage and charter identifiers with
 * the charter's date range, the passage's own dates and a loaded flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageHeaderDetailResponse
    {
        public string VesId { get; set; }

        public string PosId { get; set; }

        public string PlaId { get; set; }

        public string ChtId { get; set; }

        public string ActivityName { get; set; }

        public string VoyId { get; set; }

        public string VoyNumber { get; set; }

        public string CharterName { get; set; }

        public string CharterCruiseNo { get; set; }

        /// <summary>
        /// The charter dates are separate from StartDate and EndDate, and all four are nullable.
        /// </summary>
        public DateTime? CharterFromDate { get; set; }

        public DateTime? CharterToDate { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable, so an unknown loading state is not read as false.
        /// </summary>
        public bool? IsVesselLoadedFlag { get; set; }
    }
}
