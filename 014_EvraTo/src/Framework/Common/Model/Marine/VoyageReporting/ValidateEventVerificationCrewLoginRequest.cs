namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the request model for validating crew or officer login during event verification.
    /// Holds details such as user, vessel, crew identification, role, and security information.
    /// </summary>
    public class ValidateEventVerificationCrewLoginRequest
    {
        /// <summary>
        /// The string fields are declared non-nullable but have no initializer, so each is null
        /// until assigned.
        /// </summary>
        public string UserId { get; set; }
        public string VesId { get; set; }
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string RnkId { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// IsPassword defaults to false. Pin and Password are both carried and stay null unless
        /// set.
        /// </summary>
        public bool IsPassword { get; set; }
        public string Password { get; set; }
    }
}
