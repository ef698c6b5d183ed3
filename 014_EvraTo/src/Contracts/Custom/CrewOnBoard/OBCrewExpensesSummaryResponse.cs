/*
 * Holds one crew member's row in an expense summary: name, rank, department, sign-on and sign-off
 * dates, and a leaver flag. The figures themselves come as a list of OBColumnDetail items, not
 * fixed properties, and that list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewExpensesSummaryResponse
    {
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public int RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }        
        public int? SasId { get; set; }
        public string SetId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public List<OBColumnDetail> ColumnDetail { get; set; }
        public bool? IsLeaver { get; set; }
    }
}
