/*
 * Carries lineup and vessel ids and names, a port name, optional arrival and departure dates, a
 * memo-detail list and a local-save flag. It also holds a callback that takes a bool and a
 * memo-detail list.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewLineupMemoDetailsNavParam
    {
        public Action<bool, List<CrewLineupMemoDetails>> SaveExecuted { get; set; }

        public string LineupId { get; set; }
        public string VesselId { get; set; }
        public string LineupName { get; set; }
        public string VesselName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }

        public bool IsLocalSave { get; set; }
        public List<CrewLineupMemoDetails> LineupMemoDetails { get; set; }

        public string PortName { get; set; }
    }
}
