namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic schedule task mapped rank model.
    /// </summary>
    public class GenericScheduleTaskMappedRank
    {
        /// <summary>
        /// Gets or sets the TMR id.
        /// </summary>
        /// <value>The TMR id.</value>
        public string TmrId { get; set; }

        /// <summary>
        /// Gets or sets the RNK id.
        /// </summary>
        /// <value>The RNK id.</value>
        public string RnkId { get; set; }

        /// <summary>
        /// Gets or sets the rank.
        /// </summary>
        /// <value>The rank.</value>
        public string Rank { get; set; }

        /// <summary>
        /// Gets or sets the man hours.
        /// </summary>
        /// <value>The man hours.</value>
        public int? ManHours { get; set; }

        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        /// <value>The cost.</value>
        public decimal Cost { get; set; }

        /// <summary>
        /// Gets or sets the CUR id.
        /// </summary>
        /// <value>The CUR id.</value>
        public string CurId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the name of the third party position.
        /// </summary>
        /// <value>The name of the third party position.</value>
        public string ThirdPartyPosition { get; set; }
    }
}
