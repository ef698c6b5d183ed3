/*
 * Parameters for fetching a technical cost split-up for a budget. They name the current and
 * previous budget option, a view to include and one to exclude, and a budget chart flag. They also
 * give the vessel by id and IMO number, plus the company, ChhId, year, data source and account.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class TechnicalCostSplitUpRequest
    {
        [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public string PreviousBudgetOptionId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public string ExcludeViewId { get; set; }

        /// <summary>
        /// A bool, so it defaults to false when omitted.
        /// </summary>
        [DataMember]
        public bool IsBudgetChart { get; set; }

        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string VesImoNumber { get; set; }

        [DataMember]
        public string ChhId { get; set; }

        /// <summary>
        /// Plain int, so an unset year arrives as 0.
        /// </summary>
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public string DataSource { get; set; }

        [DataMember]
        public string AccId { get; set; }
    }
}
