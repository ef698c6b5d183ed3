namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic schedule task spare part model.
    /// </summary>
    public class GenericScheduleTaskSparePart
    {
        /// <summary>
        /// Gets or sets the PTS id.
        /// </summary>
        /// <value>The PTS id.</value>
        public string PtsId { get; set; }

        /// <summary>
        /// Gets or sets the vessel inventory id.
        /// </summary>
        /// <value>The vessel inventory id.</value>
        public string VivId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is store.
        /// </summary>
        /// <value><c>true</c> if this instance is store; otherwise, <c>false</c>.</value>
        public bool IsStore { get; set; }

        /// <summary>
        /// Gets or sets the quantity needed.
        /// </summary>
        /// <value>The quantity needed.</value>
        public int? QuantityNeeded { get; set; }

        /// <summary>
        /// Gets or sets the part id.
        /// </summary>
        /// <value>The part id.</value>
        public string PartId { get; set; }

        /// <summary>
        /// Gets or sets the name of the part.
        /// </summary>
        /// <value>The name of the part.</value>
        public string PartName { get; set; }

        /// <summary>
        /// Gets or sets the maker reference no.
        /// </summary>
        /// <value>The maker reference no.</value>
        public string MakerReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets the part no.
        /// </summary>
        /// <value>The part no.</value>
        public string PartNo { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the part measurement unit.
        /// </summary>
        /// <value>The part measurement unit.</value>
        public string MeasurUnit { get; set; }

        /// <summary>
        /// Gets or sets the number fitted.
        /// </summary>
        /// <value>The number fitted.</value>
        public int? NumberFitted { get; set; }

        /// <summary>
        /// Gets or sets the is renew spares.
        /// </summary>
        /// <value>The is renew spares.</value>
        public bool? IsRenewSpares { get; set; }
    }
}
