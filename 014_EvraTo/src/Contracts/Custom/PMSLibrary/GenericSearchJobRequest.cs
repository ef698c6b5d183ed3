namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic search job request model.
    /// </summary>
    public  class GenericSearchJobRequest
    {
        /// <summary>
        /// Gets or sets the top system area id.
        /// </summary>
        /// <value>The top system area id.</value>
        public string TopSystemAreaId { get; set; }
        /// <summary>
        /// Gets or sets the system area id.
        /// </summary>
        /// <value>The system area id.</value>
        public string CategoryId { get; set; }

        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>The vessel id.</value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>The name of the job.</value>
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is fulltext search.
        /// </summary>
        /// <value><c>true</c> if this instance is fulltext search; otherwise, <c>false</c>.</value>
        public bool IsFulltextSearch { get; set; }

        /// <summary>
        /// Gets or sets the is critical.
        /// </summary>
        /// <value>The is critical.</value>
        public int IsCritical { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is CBM.
        /// </summary>
        /// <value><c>true</c> if is CBM; otherwise, <c>false</c>.</value>
        public bool IsCBM { get; set; }

        /// <summary>
        /// Gets or sets the job type id.
        /// </summary>
        /// <value>The job type identifier.</value>
        public string JobTypeId { get; set; }

        /// <summary>
        /// Gets or sets the job interval type id.
        /// </summary>
        /// <value>The job interval type identifier.</value>
        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// Gets or sets is the jsa required.
        /// </summary>
        /// <value>The jsa required.</value>
        public bool? JsaRequired { get; set; }

        /// <summary>
        /// Gets or sets the origin source id.
        /// </summary>
        /// <value>The origin source id.</value>
        public string OriginSourceId { get; set; }
    }
}
