/*
 * Request for saving one launch or return entry. It holds the header data, such as type, vessels,
 * date, responsible crew, passengers and damage, and nests the crew and fuel lines as two lists.
 * The child types repeat PdlId and both vessel ids, so each line can be matched to this header.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterLaunchReturnDetailsRequest
    {
        public string PdlId { get; set; }

        /// <summary>
        /// Named PosParentId here, while the log response names the same link PosId.
        /// </summary>
        public string PosParentId { get; set; }

        public string TypeId { get; set; }

        public string DaughterVesselId { get; set; }

        public string MotherVesselId { get; set; }

        public DateTime? Date { get; set; }

        public string CrewId { get; set; }

        /// <summary>
        /// A plain int, so an omitted count becomes 0 with no separate "not given" state.
        /// </summary>
        public int Pax { get; set; }

        public string Remarks { get; set; }

        public string DamageDesc { get; set; }

        /// <summary>
        /// Nullable here, while IsDamaged on DaughterCraftLaunchReturnLogResponse is a plain bool,
        /// so null must be mapped to a value when data moves between them.
        /// </summary>
        public bool? IsDamaged { get; set; }

        /// <summary>
        /// Defaults to false, so a request is treated as a live entry unless the flag is set.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string CrewIdTp { get; set; }

        public string RankId { get; set; }

        public string TypeDesc { get; set; }

        public string DaughterVesselName { get; set; }

        public string CrewForeName { get; set; }

        public string CrewSurName { get; set; }

        public string CrewMiddleName { get; set; }

        /// <summary>
        /// Both lists are null until assigned, and an empty list is a different value from null.
        /// </summary>
        public List<DaughterLaunchReturnCrewDetailsRequest> CrewList { get; set; }

        public List<DaughterLaunchReturnFuelROBDetailsRequest> FuelROBList { get; set; }
    }
}
