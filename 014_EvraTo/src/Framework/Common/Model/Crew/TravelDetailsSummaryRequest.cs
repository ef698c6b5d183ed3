using System;
using EvraTo.Framework.Common.Model.Crew.Enums;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelDetailsSummaryRequest
    {
        /// <summary>
        /// Gets or sets the mob cell id.
        /// </summary>
        public string MobCellId { get; set; }

        /// <summary>
        /// Gets or sets the travel up to date.
        /// </summary>
        public DateTime? TravelUpToDate { get; set; }
    
        /// <summary>
        /// Non-nullable, so an unset TravelStatusType is sent as the enum's default value, not
        /// null.
        /// </summary>
        public TravelSummaryCountType TravelStatusType { get; set; }
    }
}
