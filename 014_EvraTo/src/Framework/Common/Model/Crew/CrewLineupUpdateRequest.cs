/*
 * Sets a line-up's active flag and optional completion date, addressed by LineupId.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewLineupUpdateRequest
    {
        #region Public Properties

        public string LineupId { get; set; }       
        public bool LineupActive { get; set; }
        public DateTime? CompletedOn { get; set; }

        #endregion
    }
}
