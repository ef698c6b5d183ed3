/*
 * Describes an inventory history reason code with its description, two integer attributes, credit
 * and debit accounts, audit fields and an active flag. Each account is carried as an id plus its
 * description.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class InventoryHistoryReason
    {
        [DataMember]
        public string IhrId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string IhrCode { get; set; }

        [DataMember]
        public string IhrDescription { get; set; }

        /// <summary>
        /// IhAttribute and Attribute are separate integers, and both are always sent because
        /// neither is nullable.
        /// </summary>
        [DataMember]
        public int IhAttribute { get; set; }

        /// <summary>
        /// The credit account id is paired with CrAccDesc, and DrAccId with DrAccDesc, for display.
        /// </summary>
        [DataMember]
        public string CrAccId { get; set; }

        [DataMember]
        public string CrAccDesc { get; set; }

        [DataMember]
        public string DrAccId { get; set; }

        [DataMember]
        public string DrAccDesc { get; set; }

        [DataMember]
        public int Attribute { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime? CreatedOn { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Nullable audit times allow a record that was never updated.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedOn { get; set; }

        [DataMember]
        public bool ReasonCodeActive { get; set; }
    }
}
