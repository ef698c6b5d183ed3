/*
 * One attribute value row for an event, keyed by SpaId or PsfId, with a nullable value, a reason
 * and tank and grade details.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageEventAttributeDetail
    {
        public string SpaId { get; set; }

        public string VesId { get; set; }

        public string PpeId { get; set; }

        public string PlkIdAttribute { get; set; }

        public string RobTypeId { get; set; }

        /// <summary>
        /// Nullable, so a row can hold a reason without a value.
        /// </summary>
        public decimal? PpeValue { get; set; }

        public string TankId { get; set; }

        public string GradeId { get; set; }

        public string PpeReason { get; set; }

        public string TankName { get; set; }

        public string GradeName { get; set; }

        /// <summary>
        /// float? here, while DaughterLaunchReturnFuelROBDetailsRequest uses decimal? for
        /// TankCapacity.
        /// </summary>
        public float? TankCapacity { get; set; }

        public string PsfId { get; set; }
    }
}
