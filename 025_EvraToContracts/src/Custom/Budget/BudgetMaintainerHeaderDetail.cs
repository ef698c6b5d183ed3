/*
 * Carries a maintainer header with its effective date, cloning inputs, wage scale type, currency
 * and an audit log event type.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetMaintainerHeaderDetail
    {
        [DataMember]
        public string HeaderId { get; set; }

          [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? EffectiveFrom { get; set; }

        [DataMember]
        public  bool IsActive { get; set; }

        /// <summary>
        /// CloneId, CloneYear and IsCloning are sent together; nothing here keeps them consistent,
        /// and CloneYear reads as 0 when unset.
        /// </summary>
        [DataMember]
        public string CloneId { get; set; }

        [DataMember]
        public int CloneYear { get; set; }

         [DataMember]
        public bool IsCloning { get; set; }

         [DataMember]
        public  string WageScaleTypeID { get; set; }

        [DataMember]
        public string CurId { get; set; }

        [DataMember]
        public BudgetAuditLogEventType AuditLogEventType { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so DataContractSerializer leaves it out: it can be set
        /// within a process but arrives empty after a service call.
        /// </summary>
        public string RankCategoryDescription { get; set; }
    }
}
