/*
 * Holds the heading data of an engine log book: vessel, ports and countries, the master's and
 * chief engineer's name parts, a status and the log date range.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookHeader
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string FromPort { get; set; }
        public string FromCountry { get; set; }
        public string ToPort { get; set; }
        public string ToCountry { get; set; }
        public string MasterSurname { get; set; }
        public string MasterForename { get; set; }
        public string MasterMiddlename { get; set; }
        public string ChiefEngineerSurname { get; set; }
        public string ChiefEngineerForename { get; set; }
        public string ChiefEngineerMiddelname { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// The start date always has a value, while the end date is nullable and stays null until
        /// set.
        /// </summary>
        public DateTime StartLogDate { get; set; }
        public DateTime? EndLogDate { get; set; }
    }
}
