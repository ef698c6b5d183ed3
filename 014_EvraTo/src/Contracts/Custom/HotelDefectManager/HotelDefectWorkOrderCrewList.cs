/*
 * One crew assignment on a hotel defect work order, with department, crew member, responsible rank
 * and optional man-hours; HotelDefectWorkOrder and HotelDefectReportWorkOrder hold lists of these.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkOrderCrewList
    {
        public string HdcId { get; set; }
        public string HdwId { get; set; }
        public string DepId { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentName { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string ResponsibleRankId { get; set; }
        public string ResponsibleRank { get; set; }
        public bool IsDeleted { get; set; }
        public string ResponsibleRankShortCode { get; set; }
        /// <summary>
        /// Null means no man-hours were given, which is distinct from 0.
        /// </summary>
        public Decimal? ManHours { get; set; }
    }
}
