/*
 * Summary of one crew-change lineup: its id, name, module, nullable lineup and completion dates,
 * and the owning PosId. On-signer and off-signer counts are broken down several ways.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortCrewChangeLineupDetail
    {
        public string CrewLineupId { get; set; }

        public string LineupName { get; set; }

        public Nullable<DateTime> LineupDate { get; set; }

        /// <summary>
        /// The counts are separate ints with no link enforced between them, and unset ones read as
        /// zero.
        /// </summary>
        public int OffSignersCount { get; set; }

        public int OnSignersCount { get; set; }

        public string ModuleId { get; set; }

        public string ModuleName { get; set; }

        public Nullable<DateTime> CompletedDate { get; set; }

        public int OnSignerSOCount { get; set; }

        public int OffSignerSOCount { get; set; }
        
        public int OnSigneOfficerCount { get; set; }

        public int OffSignerOfficeCount { get; set; }
        
        public int OnSignerRating { get; set; }
        
        public int OffSignerRating { get; set; }
        
        public string PosId { get; set; }
    }
}
