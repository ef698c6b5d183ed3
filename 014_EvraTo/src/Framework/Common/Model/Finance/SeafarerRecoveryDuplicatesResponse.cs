namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveryDuplicatesResponse.
    /// </summary>
    public class SeafarerRecoveryDuplicatesResponse
    {
        /// <summary>
        /// Gets or sets the DuplicateRecoveryId value.
        /// </summary>
        public string DuplicateRecoveryId { get; set; }

        /// <summary>
        /// Gets or sets the InvoiceNumber value.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Gets or sets the InvCoyId value.
        /// </summary>
        public string InvCoyId { get; set; }

        /// <summary>
        /// Gets or sets the InvVoucher value.
        /// </summary>
        public string InvVoucher { get; set; }

        /// <summary>
        /// Gets or sets the InvStatus value.
        /// </summary>
        public int? InvStatus { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryType value.
        /// </summary>
        public string RecoveryType { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryCompanyId value.
        /// </summary>
        public string RecoveryCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryCompany value.
        /// </summary>
        public string RecoveryCompany { get; set; }

        /// <summary>
        /// Gets or sets the SeafarerName value.
        /// </summary>
        public string SeafarerName { get; set; }

        /// <summary>
        /// Gets or sets the PCN value.
        /// </summary>
        public string PCN { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryAccount value.
        /// </summary>
        public string RecoveryAccount { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryAccDesc value.
        /// </summary>
        public string RecoveryAccDesc { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryAction value.
        /// </summary>
        public string RecoveryAction { get; set; }

        /// <summary>
        /// Gets or sets the ActionDescription value.
        /// </summary>
        public string ActionDescription { get; set; }

        /// <summary>
        /// Gets or sets the AuxCount value.
        /// </summary>
        public int? AuxCount { get; set; }

        /// <summary>
        /// Gets or sets the Amount value.
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets the Currency value.
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the CrewTypeId value.
        /// </summary>
        public string CrewTypeId { get; set; }

        /// <summary>
        /// Gets or sets the CrewTypeDescription value.
        /// </summary>
        public string CrewTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the ServiceTypeId value.
        /// </summary>
        public string ServiceTypeId { get; set; }

        /// <summary>
        /// Gets or sets the ServiceTypeDescription value.
        /// </summary>
        public string ServiceTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the Intercompany value.
        /// </summary>
        public bool? Intercompany { get; set; }
    }
}
