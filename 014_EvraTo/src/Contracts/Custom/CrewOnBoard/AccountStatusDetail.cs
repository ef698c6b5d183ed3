using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountStatusDetail
    /// </summary>
    public class AccountStatusDetail
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets FromDate
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or Sets ToDate
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Gets or Sets AccountCurrency
        /// </summary>
        public string AccountCurrency { get; set; }

        /// <summary>
        /// Gets or Sets AccountStatusId
        /// </summary>
        public string AccountStatusId { get; set; }

        /// <summary>
        /// Gets or Sets AccountStatus
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }

        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }

        /// <summary>
        /// Gets or Sets OahId
        /// </summary>
        public string OahId { get; set; }

        /// <summary>
        /// Gets or Sets IsAccountOpen
        /// </summary>
        public bool? IsAccountOpen { get; set; }

        /// <summary>
        /// Gets or Sets AccountStatusDescription
        /// </summary>
        public string AccountStatusDescription { get; set; }

        /// <summary>
        /// Gets or Sets AccountTypeId
        /// </summary>
        public string AccountTypeId
        {
            // This is a plain string kept apart from AccountType. AccountType goes to JSON as the
            // enum member's name through StringEnumConverter. Nothing in this class converts
            // between the two or keeps them in step, so a caller can send values that disagree.
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets AccountTypeDescription
        /// </summary>
        public string AccountTypeDescription
        {
            // Like AccountStatusDescription, this is free text carried as received. It is not
            // derived from the AccountType enum, so renaming an enum member leaves it unchanged.
            get;
            set;
        }
        public bool IsSetupNotDone { get; set; }
    }
}
