/*
 * Describes one crew pool: its id, description, pool type as an int, whether it is the default
 * cell, and when it was last updated, if known.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPoolDetailsAPI
    {
        public string CrewPoolId { get; set; }
        public string CrewPoolDescription { get; set; }
        public int CrewPoolType { get; set; }
        public bool IsDefaultCell { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
