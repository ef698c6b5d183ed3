/*
 * Holds the settings for a crew list export: vessel, optional run date, an all-vessels value and
 * output file name and path.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewListFidelioExportRequest
    {
        public String VesselId { get; set; }
        public DateTime? RunDate { get; set; }
        /// <summary>
        /// An int, not a bool, so any value other than the one the reader checks for passes through
        /// unvalidated.
        /// </summary>
        public int AllVessel { get; set; }
        public string FidelioExportFileName { get; set; }
        public string FidelioExportFilePath { get; set; }
    }
}
