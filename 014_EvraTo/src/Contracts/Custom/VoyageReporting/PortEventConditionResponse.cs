/*
 * Result of checking conditions around a port event: nullable flags for ordering problems such as
 * an unfinished sea passage, whether to create a port activity with its name and date, and flags
 * plus ids for incomplete events.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventConditionResponse
    {
        // Validate EOSP required
        public bool? FutureActivityAlreadyStarted { get; set; }
        public bool? SeaPassageEospNotCompleted { get; set; }
        public bool? IsEospRequired { get; set; }
        public bool? PortActivityWithoutFaop { get; set; }
        public bool? CreatePortActivity { get; set; }
        public string ActivityName { get; set; }
        public DateTime? ActivityDate { get; set; }

        // Validation messages
        public bool? IncompleteAnchorageEvent { get; set; }
        public bool? IncompleteRiverOnPassageEvent { get; set; }
        public bool? IncompleteCanalTransitEvent { get; set; }
        public bool? IsIncompletePortNoon { get; set; }
        public bool? IncompleteShorePowerEvent { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller sets it.
        /// </summary>
        public List<string> IncompleteEventIds { get; set; }
    }
}
