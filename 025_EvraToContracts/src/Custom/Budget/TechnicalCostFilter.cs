/*
 * Filter for loading technical costs: existing and current budget option ids, view, the COY_ID,
 * vessel and budget header ids, and flags for actuals and new opportunities, together with a
 * report date.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class TechnicalCostFilter
    {
        #region Properties

        [DataMember]
        public string ExistingBudgetOptionId { get; set; }

        [DataMember]
        public string CurrentBudgetOptionId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public string COY_ID { get; set; }
        
        [DataMember]
        public string VesselID { get; set; }
        
        [DataMember]
        public string BudgetHeaderID { get; set; }

        [DataMember]
        public bool IsFromActual { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime RPHDate { get; set; }

        [DataMember]
        public bool IsFromNewOpportunity { get; set; }

        #endregion
    }
}
