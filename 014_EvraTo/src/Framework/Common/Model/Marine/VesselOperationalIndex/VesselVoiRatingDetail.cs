/*
 * One rating row for a module and source, pairing rating fields with the number, title and status
 * of a linked record.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    public class VesselVoiRatingDetail
    {
        public string VoiModuleId { get; set; }
        public string VoiModuleName { get; set; }
        public string SourceId { get; set; }
        public string RatingId { get; set; }
        public string RatingColor { get; set; }
        /// <summary>
        /// Non-nullable int, so an unset rating reads 0, while IsComponentCritical and DueDate are
        /// nullable and keep absence as null.
        /// </summary>
        public int RatingValue { get; set; }
        public string RatingComments { get; set; }
        public bool? IsComponentCritical { get; set; }
        public DateTime? DueDate { get; set; }
        public string RecordNumber { get; set; }
        public string RecordTitle { get; set; }
        public string RecordStatusId { get; set; }
        public string RecordStatusShortCode { get; set; }
        public string RecordStatusDescription { get; set; }
    }
}
