/*
 * One remaining-on-board line of a launch or return: a fuel attribute, tank and grade ids, a
 * nullable value and a deletion flag. Display names and tank capacity are carried beside the ids.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterLaunchReturnFuelROBDetailsRequest
    {
        public string PdrId { get; set; }

        public string PdlId { get; set; }

        public string AttributeId { get; set; }

        public string RobType { get; set; }

        /// <summary>
        /// Nullable, so a line can name a tank and grade and still have no quantity.
        /// </summary>
        public decimal? Value { get; set; }

        public string TankId { get; set; }

        public string GradeId { get; set; }

        public bool IsDeleted { get; set; }

        public string DaughterVesselId { get; set; }

        public string MotherVesselId { get; set; }

        public string FuelTypeName { get; set; }

        public string TankName { get; set; }

        /// <summary>
        /// Decimal here, while SeaPassageEventAttributeDetail holds TankCapacity as float?, so
        /// moving values between them needs a cast.
        /// </summary>
        public decimal? TankCapacity { get; set; }

        public string GradeName { get; set; }
    }
}
