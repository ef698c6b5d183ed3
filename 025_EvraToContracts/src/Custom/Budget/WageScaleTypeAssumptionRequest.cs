/*
 * Requests wage scale type assumptions for a budget option, wage group, scale type, view and
 * budget year, with an optional page number.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class WageScaleTypeAssumptionRequest
    {
        [DataMember]
        public string BudgetOptionID { get; set; }

        [DataMember]
        public string WageGroupId { get; set; }

        [DataMember]
        public string WageScaleTypeId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        /// <summary>
        /// Nullable; null leaves the page unspecified.
        /// </summary>
        [DataMember]
        public int? PageNumber { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }
    }
}
