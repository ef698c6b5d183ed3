namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class object used for getting details on Crew Mobile account details
    /// </summary>
    public class CrewMobileDetailsRequest
    {
        /// <summary>
        /// Crew Id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Active status of mobile application
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
