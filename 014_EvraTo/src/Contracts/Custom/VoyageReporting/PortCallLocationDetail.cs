/*
 * Flat description of one port call position: vessel, charter and voyage, port and berth, four
 * numbered date and status slots, agents, headcounts and mapping flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortCallLocationDetail
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string CharterId { get; set; }
        public string CharterNumber { get; set; }
        public int? VoyageNumber { get; set; }
        public string CharterName { get; set; }
        public string CharterVessel { get; set; }
        public string CoyId { get; set; }
        public string PortLocType { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string PortCountryCode { get; set; }
        public string ActivityType { get; set; }
        public string Berth { get; set; }
        public string PosType { get; set; }
        public string PosTrade { get; set; }
        /// <summary>
        /// Four numbered date slots sit beside four numbered status strings below, but nothing in
        /// this type links them or gives each slot a meaning.
        /// </summary>
        public DateTime? PosDate1 { get; set; }
        public DateTime? PosDate2 { get; set; }
        public DateTime? PosDate3 { get; set; }
        public DateTime? PosDate4 { get; set; }
        public string PosStatus1 { get; set; }
        public string PosStatus2 { get; set; }
        public string PosStatus3 { get; set; }
        public string PosStatus4 { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Agents come here as a list of AgentDetail, unlike the three fixed agent slots on
        /// PortCallAgentDetail.
        /// </summary>
        public List<AgentDetail> AgentDetailList { get; set; }
        /// <summary>
        /// PAX and Crew are decimals, so fractional values are not ruled out, unlike the int counts
        /// on PortEventDetails.
        /// </summary>
        public decimal? PAX { get; set; }
        public decimal? Crew { get; set; }
        public string VoyId { get; set; }
        public string VoyCode { get; set; }
        public string CharterType { get; set; }
        /// <summary>
        /// These four flags are nullable, so null is a third state distinct from false and should
        /// not be read as not added or not mapped.
        /// </summary>
        public bool? PortAlertAdded { get; set; }
        public bool? PortServiceMapped { get; set; }
        public bool? PortAgentMapped { get; set; }
        public bool? CompanyPortMapped { get; set; }
        public string PlkIdActivityStatus { get; set; }
        public string PriorityId { get; set; }
    }
}
