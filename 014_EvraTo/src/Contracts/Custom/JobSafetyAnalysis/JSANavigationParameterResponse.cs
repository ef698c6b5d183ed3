namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    /// <summary>
    /// Returns the JjdId and VesselId of JSANavigationParameterRequest with vessel name, site,
    /// status and deleted flag; ReferenceNumber is an int, so an unset value reads as 0.
    /// </summary>
    public class JSANavigationParameterResponse
    {
        /// <summary>
        /// Gets or sets the Jjd Id, matching JSANavigationParameterRequest.JjdId.
        /// </summary>
        public string JjdId { get; set; }
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the VesselName.
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets the UpdatedSite.
        /// </summary>
        public string UpdatedSite { get; set; }        

        /// <summary>
        /// Gets or sets the ReferenceNumber.
        /// </summary>
        public int ReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the JSA Status Id.
        /// </summary>
        public string JsaStatusId { get; set; }

       

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeleted { get; set; }
    }
}
