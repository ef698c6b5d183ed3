/*
 * Crew travel cost data for one budget option and currency. It holds
 * CrewTravelFixedInvoiceCostSplitUp rows together with the bid year and month, a view id, copy,
 * status and difference flags, and an operational cost list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class CrewTravelFixedInvoiceCostDetail
    {

        [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        [DataMember]
        public List<CrewTravelFixedInvoiceCostSplitUp> ListOfCrewTravelFixedInvoiceCostSplitUp { get; set; }

        [DataMember]
        public bool IsFixedOrNonFixedInvoice { get; set; }

        [DataMember]
        public int BidBudgetYear { get; set; }

        /// <summary>
        /// BidBudgetMonth is a decimal, while BidBudgetYear is an int.
        /// </summary>
        [DataMember]
        public decimal BidBudgetMonth { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        /// <summary>
        /// This flag is nullable, unlike the other flags here, which read false when they are not
        /// sent.
        /// </summary>
        [DataMember]
        public Boolean? CanChangeBudgetOptionStatus { get; set; }
        [DataMember]
        public bool IsCopyFromAssumption { get; set; }

        [DataMember]
        public List<AccountCodeMappingResponse> OperationalCost { get; set; }
        [DataMember]
        public bool HasCostDifference { get; set; }
    }
}
