/*
 * Carries one event in a port call's location event list: identity, time range, distance, fuel
 * consumptions, fresh water figures and several state flags, as settable properties.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The port call location event detail returned by GetPortCallLocationEventList.
    /// </summary>
    public class PortCallLocationEventDetail
    {
        public string Comments { get; set; }
        public decimal? Distance { get; set; }
        public string EventId { get; set; }
        public string EventName { get; set; }
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// FuelConsumptions has no initializer and stays null until assigned.
        /// </summary>
        public List<PortEventAttributeData> FuelConsumptions { get; set; }
        /// <summary>
        /// Lop, OffHire, ApplicableForRob and PsfIsIncompleteEvent are bool? and may be null, while
        /// the Is flags and RequiredForDataCorrection read false until set.
        /// </summary>
        public bool? Lop { get; set; }
        public bool? OffHire { get; set; }
        public string PpfId { get; set; }
        public DateTime? SupplyStarted { get; set; }
        /// <summary>
        /// TimeElapsed is a TimeSpan? held apart from FromDate and ToDate, so nothing here
        /// recomputes it when either date changes.
        /// </summary>
        public TimeSpan? TimeElapsed { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal? TotalFo { get; set; }
        public bool? ApplicableForRob { get; set; }
        public decimal? FwDomestic { get; set; }
        public decimal? FwTechnical { get; set; }
        public string vesselId { get; set; }
        public string ViewName { get; set; }
        public string PlkIdEventVerificationStatus { get; set; }
        public string PbnId { get; set; }
        public bool IsInboundOutbound { get; set; }
        public string positionListId { get; set; }
        public string TemplateId { get; set; }
        public bool IsDataCorrected { get; set; }
        public bool IsDelay { get; set; }
        public bool IsInComplete { get; set; }
        public bool IsBadWeather { get; set; }
        public bool? PsfIsIncompleteEvent { get; set; }
        public bool RequiredForDataCorrection { get; set; }
    }
}
