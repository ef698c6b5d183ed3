/*
 * Treatment and follow-up details for one person on a report, carrying ImrId and IdaId like
 * OfficeUserAccidentDetail.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeUserTreatmentDetail
    {
        public string VesselId { get; set; }
        public string ImrId { get; set; }
        public string MedicalManagerId { get; set; }
        public string IdaId { get; set; }
        public string InjuryDetail { get; set; }
        public string InjuryTreatment { get; set; }
        /// <summary>
        /// These three flags are nullable, so null is kept apart from false.
        /// </summary>
        public bool? DrugAlcoholTested { get; set; }
        public bool? TestResult { get; set; }
        public bool? HasUserResumedWork { get; set; }
        public DateTime? ResumedDate { get; set; }
        /// <summary>
        /// Nullable decimal, so it can hold fractional values, or null when unset.
        /// </summary>
        public decimal? NumberOfDaysOff { get; set; }
        /// <summary>
        /// Unlike the flags above, this bool is non-nullable and defaults to false.
        /// </summary>
        public bool FirstAidGiven { get; set; }
        public string Comments { get; set; }
        public string DependentDetail { get; set; }
    }
}
