using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveriesSaveRequest.
    /// </summary>
    public class SeafarerRecoveriesSaveRequest
    {
        /// <summary>
        /// Gets or sets the Seafarer Recovery Id value.
        /// </summary>
        public string SeafarerRecoveryId { get; set; }

        /// <summary>
        /// Gets or sets the Action value.
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// Gets or sets the Account value.
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// Gets or sets the Auxiliary value.
        /// </summary>
        public AuxiliaryDetail Auxiliary { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryCompanyId value.
        /// </summary>
        public string RecoveryCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the RecoveryCoyId value.
        /// </summary>
        public string RecoveryCoyId { get; set; }

        /// <summary>
        /// Gets or sets the VesselId value.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the CrewMovementId value.
        /// </summary>
        public string CrewMovementId { get; set; }

        /// <summary>
        /// Gets or sets the ProcessingStatus value.
        /// </summary>
        public int? ProcessingStatus { get; set; }

        /// <summary>
        /// Gets or sets the ServiceId value.
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Gets or sets the IsOBValidated value.
        /// </summary>
        public bool? IsOBValidated { get; set; }

        /// <summary>
        /// Gets or sets the CrewId value.
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the CrewPcn value.
        /// </summary>
        public string CrewPcn { get; set; }
    }
}
