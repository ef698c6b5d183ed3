/*
 * Request contract naming a master account code, a source CHH_ID and a target CHH_ID, a budget
 * option, an IsCrewORLubOil switch and MasterChartHeaderId. It mirrors the source and target pair
 * on CopiedPostedBudgetHeader.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CopyExistingBudgetRequest
    {
        [DataMember]
        public string MasterAccountCodeId { get; set; }

        [DataMember]
        public string SourceCHH_ID { get; set; }

        [DataMember]
        public string TargetCHH_ID { get; set; }

        [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public Boolean IsCrewORLubOil { get; set; }

        [DataMember]
        public String MasterChartHeaderId { get; set; }
    }
}
