/*
 * Carries a list of slot details typed from the custom crew contracts, a creation type enumeration
 * and a contiguity flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CreateFuturePlanningBerthSlotsRequest
    {
        public List<EvraTo.Contracts.Custom.Crew.CreateTBASlotsResponse> CreateTBASlotDetails { get; set; }
        /// <summary>
        /// An unassigned enum property holds the enumeration's zero value, not null.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Crew.CreateTBAType CreateTBAType { get; set; }
        public bool IsContiguous { get; set; }
    }
}
