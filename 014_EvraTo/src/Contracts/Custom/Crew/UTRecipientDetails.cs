namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UTRecipientDetails
    /// </summary>
    public class UTRecipientDetails
    {
        /// <summary>
        /// Gets or Sets TaskID
        /// </summary>
        public string TaskID { get; set; }

        /// <summary>
        /// Gets or Sets UserID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// Gets or Sets CplID
        /// </summary>
        public string CplID { get; set; }

        /// <summary>
        /// Gets or Sets PotID
        /// </summary>
        public string PotID { get; set; }

        /// <summary>
        /// Gets or Sets CrewID
        /// </summary>
        public string CrewID { get; set; }

        /// <summary>
        /// Gets or Sets Remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Gets or Sets IsForUnassign
        /// </summary>
        public bool IsForUnassign { get; set; }

        /// <summary>
        /// Gets or Sets IsChangeOwner
        /// </summary>
        public bool IsChangeOwner { get; set; }
    }
}
