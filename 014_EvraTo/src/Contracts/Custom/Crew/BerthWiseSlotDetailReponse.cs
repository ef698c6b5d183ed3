/*
 * Reports one berth's rank and its slots as generic lookups.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthWiseSlotDetailReponse
    {
        public string BerthId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public int SlotCount { get; set; }
        /// <summary>
        /// SlotCount is set separately, so nothing in this class keeps it equal to this list's
        /// length.
        /// </summary>
        public List<Lookup> SlotDetailList { get; set; }
    }
}
