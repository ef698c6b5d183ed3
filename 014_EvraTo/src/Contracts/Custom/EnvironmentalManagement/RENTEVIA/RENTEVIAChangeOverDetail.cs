/*
 * One change-over record: the detail id, flags for exit-stage data and for another change-over, a
 * tank detail, a list of position records, and vessel, entry date, region and voyage values.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIAChangeOverDetail
    {
        public string? RENTEVIADetailID { get; set; }
        public bool IsExitChangeOverStageDataExists { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an answered false.
        /// </summary>
        public bool? IsAnotherChangeOverRequired { get; set; }
        public string? AnotherChangeOverRemark { get; set; }
        public RENTEVIATankDetail? RENTEVIATankDetail { get; set; }
        public List<RENTEVIALatitudeLongitudeDetail>? ListOfRENTEVIALatitudeLongitudeDetail { get; set; }
        public bool? IsFromChangeOver { get; set; }
        public string? VesselId { get; set; }

        public DateTime? RenteviaEntyDate { get; set; }
        public string? RenteviaRegionId { get; set; }
        public string? EdlVoyageNo { get; set; }
    }
}
