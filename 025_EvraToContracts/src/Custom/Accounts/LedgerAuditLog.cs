/*
 * Records one ledger audit event for a voucher in an accounting company: what changed, who changed
 * it, their role and when.
 */
#region References
using System;
using System.Runtime.Serialization;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class LedgerAuditLog
    {
        #region Properties
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string EventDescription { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedOn and UpdatedOnUTC are separate non-nullable values. The contract does not
        /// derive one from the other, and each holds DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime UpdatedOn { get; set; }

        [DataMember]
        public DateTime UpdatedOnUTC { get; set; }

        [DataMember]
        public string RoleDecription { get; set; }
        #endregion
    }
}
