/*
 * Read model for one daughter-craft launch or return log entry. It names the daughter and mother
 * vessels and the responsible crew member, and holds crew and passenger counts, a
 * remaining-on-board total and damage details. The per-fuel breakdown sits in FuelDetails as
 * DaughterCraftFuelDetailResponse rows that share this entry's PdlId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterCraftLaunchReturnLogResponse
    {
        public string PdlId { get; set; }

        public string PosId { get; set; }

        public string TypeId { get; set; }

        public string TypeName { get; set; }

        public string DaughterVesId { get; set; }

        public string DaughterName { get; set; }

        public DateTime? Date { get; set; }

        public string CrewId { get; set; }

        public string CrewForeName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewSurname { get; set; }

        public string CrewIdTp { get; set; }

        /// <summary>
        /// The three counts are plain ints, so a missing count and a real zero both read as 0.
        /// </summary>
        public int OnBoardCrewCount { get; set; }

        public int ThirdPartyCrewCount { get; set; }

        public int PaxCount { get; set; }

        /// <summary>
        /// Nullable, unlike the counts, so an entry with no figure can leave it empty instead of
        /// showing 0.
        /// </summary>
        public decimal? TotalRob { get; set; }

        public string Remarks { get; set; }

        public string DamageDescription { get; set; }

        /// <summary>
        /// A plain bool kept apart from DamageDescription; nothing in this type requires a
        /// description when the flag is true.
        /// </summary>
        public bool IsDamaged { get; set; }

        /// <summary>
        /// Null until assigned, so callers should check for null before looping over it.
        /// </summary>
        public List<DaughterCraftFuelDetailResponse> FuelDetails { get; set; }

        public string UpdatedBy { get; set; }

        /// <summary>
        /// Not nullable, so an instance that was never filled reads as DateTime.MinValue, not as
        /// empty.
        /// </summary>
        public DateTime UpdatedOn { get; set; }

        public string Responsibility { get; set; }
        public string MotherVesId { get; set; }
    }
}
