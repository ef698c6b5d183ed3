namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class InspectionDetentionDetail.
    /// </summary>
    public class InspectionDetentionDetail
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the days detained.
        /// </summary>
        /// <value>The days detained.</value>
        public int? DaysDetained { get; set; }
        /// <summary>
        /// Gets or sets the ial identifier detention status.
        /// </summary>
        /// <value>The ial identifier detention status.</value>
        public string IalIdDetentionStatus { get; set; }
    }
}
