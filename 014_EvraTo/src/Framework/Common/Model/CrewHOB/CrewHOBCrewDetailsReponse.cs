/*
 * Flat data holder for one crew row: rank, name, start and due-relief dates, and three free-text
 * strings for the confirm checkbox, comments and the rule applied.
 */
using System;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class CrewHOBCrewDetailsReponse
    {

        public string CrewRank { get; set; }

        public string CrewName { get; set; }

        /// <summary>
        /// StartDate and DueRelief are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime DueRelief { get; set; }

        public string ConfirmCheckbox { get; set; }

        public string Comments { get; set; }

        public string RuleApplied { get; set; }
    }
}
