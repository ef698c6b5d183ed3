/*
 * Request contract for a budget copy. It carries BudgetOptionID and ExistingBudgetOptionID, the
 * ids of the related records, flags that mark the source as a posted budget or as actuals, and
 * from/to ranges on years and DWT.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopyBudgetRequest
    {
        [DataMember]
        public string BudgetOptionID { get; set; }
        [DataMember]
        public string ExistingBudgetOptionID { get; set; }
        [DataMember]
        public string CHH_ID { get; set; }
        [DataMember]
        public string BGH_ID { get; set; }
        [DataMember]
        public string VES_ID { get; set; }
        [DataMember]
        public string COY_ID { get; set; }
        /// <summary>
        /// RPH_Date is a non-nullable DateTime, so when it is not set it holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime RPH_Date { get; set; }
        [DataMember]
        public string ACC_ID { get; set; }
        [DataMember]
        public string VTY_ID { get; set; }
        [DataMember]
        public bool IsFromPostedBudget { get; set; }
        [DataMember]
        public bool IsFromActuals { get; set; }
        /// <summary>
        /// Each range is a from/to pair. Nothing here checks that the from value is at most the to
        /// value, and unset ints and decimals default to 0.
        /// </summary>
        [DataMember]
        public int BudgetFromYear { get; set; }
        [DataMember]
        public int BudgetToYear { get; set; }
        [DataMember]
        public int BuiltFromYear { get; set; }
        [DataMember]
        public int BuiltToYear { get; set; }
        [DataMember]
        public decimal FromDWT { get; set; }
        [DataMember]
        public decimal ToDWT { get; set; }
        /// <summary>
        /// NodeType is an int here, whereas CopiedPostedBudgetDetail carries NodeType as a string.
        /// </summary>
        [DataMember]
        public int NodeType { get; set; }
        [DataMember]
        public string ViewIdIncluded { get; set; }
        [DataMember]
        public string ViewIdExcluded { get; set; }

        [DataMember]
        public Boolean IsFetchAdditionalData { get; set; }

        [DataMember]
        public Boolean IsFetchCrewAsPerBudgetChart { get; set; }

    }
}
