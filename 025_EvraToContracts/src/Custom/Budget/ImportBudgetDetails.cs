/*
 * Carries the data for importing a budget: company, year, start and end dates, and the budget
 * lines as a list of shared Lookup entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ImportBudgetDetails
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public int BudgetYear { get; set; }
        [DataMember]
        public DateTime BudgetStartDate { get; set; }
        [DataMember]
        public DateTime BudgetEndDate { get; set; }
        /// <summary>
        /// The list is null, not empty, when the sender leaves it out.
        /// </summary>
        [DataMember]
        public List<Lookup> BudgetDetails { get; set; }
    }
}
