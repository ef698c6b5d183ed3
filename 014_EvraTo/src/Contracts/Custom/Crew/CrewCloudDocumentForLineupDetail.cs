/*
 * Describes one cloud document tied to a crew member's lineup: its ids, type and subtype ids with
 * descriptions, and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCloudDocumentForLineupDetail
    {
        public string AtdId { get; set; }
        public string EttId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string LineupId { get; set; }
        public string SubTypeId { get; set; }
        public string Notes { get; set; }
        public string SubTypeDesc { get; set; }
        public string EttDesc { get; set; }
        /// <summary>
        /// The three SF timestamps are nullable and set independently of one another, so null stays
        /// distinct from any recorded time.
        /// </summary>
        public DateTime? DownloadBySF { get; set; }
        public DateTime? LastDownloadBySF { get; set; }
        public DateTime? ReadBySF { get; set; }
    }
}
