/*
 * One entry in a budget option's status history. It holds the status both as an enum and as an id
 * with its colours, who set it and when, a remark and the action taken.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOptionStatusDetail
    {
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public BudgetOptionStatus BudgetStatus { get; set; }
        /// <summary>
        /// Three separate nullable timestamps are carried. Nothing here derives one from another,
        /// so each is filled or left null on its own.
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public DateTime? UtcCreatedOn { get; set; }
        [DataMember]
        public DateTime? LocalCreatedOn { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public string BudgetOptionStatusId { get; set; }
        [DataMember]
        public string BudgetOptionStatusBackColor { get; set; }
        [DataMember]
        public string BudgetOptionStatusForeColor { get; set; }
        [DataMember]
        public string BudHistoryRemark { get; set; }
        [DataMember]
        public string BudgetStatusAction { get; set; }
    }
}
