/*
 * Identifies a crew member's earlier personalised wage scale by crew, vessel and rank ids and an
 * optional start and end date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPreviousPersonalisedWageScaleRequest
    {
        #region Public Properties

        public string CrewId { get; set; }

        public string VesselId { get; set; }

        public string RankId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        #endregion
    }
}
