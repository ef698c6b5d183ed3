/*
 * Holds a request listing vessel ids for port alert acknowledgement, and one response row per
 * alert with vessel, port and country, activity, from and to statuses and dates, priority,
 * previous port, and a status tooltip with its KPI.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class PortAlertAcknowledgementRequest
    {
        public List<string> VesselIds { set; get; }
    }

    public class PortAlertAcknowledgementResponse
    {
        public string VesId { set; get; }
        public string PosId { get; set; }
        public string PlaId { set; get; }
        public string VesselName { set; get; }
        public string CountryName { set; get; }
        public string CountryCode { set; get; }
        public string PortName { set; get; }
        public string ActivityName { set; get; }
        public string FromStatus { set; get; }
        /// <summary>
        /// FromDate and ToDate are nullable, so a missing end of the range comes through as null.
        /// </summary>
        public DateTime? FromDate { set; get; }
        public string ToStatus { set; get; }
        public DateTime? ToDate { set; get; }
        public string PriorityId { set; get; }
        public string Priority { set; get; }
        public string FromPortId { set; get; }
        public string FromPortName { set; get; }
        public string FullPortName { set; get; }
        public string FromPortCountryCode { set; get; }
        public string PortAlertStatusTooltip { set; get; }
        public KPI PortAlertStatusKPI { set; get; }
    }
}
