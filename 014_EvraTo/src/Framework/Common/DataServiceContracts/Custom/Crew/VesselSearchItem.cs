/*
 * Vessel search filters: optional vessel, type, company, country, VssId and coy IDs, plus name and
 * IMO number. They also hold an IsFilterTPAVessels flag, a date range and history options.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class VesselSearchItem
    {
        public string? VesId { get; set; }
        public string? VesName { get; set; }
        public string? VtyId { get; set; }
        public string? CmpId { get; set; }
        public string? CountryId { get; set; }
        public string? VssId { get; set; }
        public string? CoyId { get; set; }
        public bool IsFilterTPAVessels { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so unset values read DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsHistorical { get; set; }
        public VesselHistoryType HistoryType { get; set; }
        public string? VesselIMONumber { get; set; }
    }
}
