namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// JSANavigationParameterRequest
    /// </summary>
    public class JSANavigationParameterRequest
    {

        /// <summary>
        /// Gets or sets the Jjd Id.
        /// </summary>
        /// <value>
        /// The Jjd Id.
        /// </value>
        public string JjdId { get; set; }
      
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }


    }
}
