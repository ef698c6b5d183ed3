/*
 * Holds one crew member's line in a timesheet: crew, rank, nationality, department and status
 * details, one nullable decimal per numbered day, pay scale rows and payroll state. Two enum
 * members carry StringEnumConverter, so Newtonsoft.Json writes them by member name rather than
 * number and reads names back, while a null value stays null. The class has no constructor, so
 * CrewPayscaleDetail and every reference member start null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
    public class CrewTimesheetTrackerDetails
    {
        public string PtsId { get; set; }
        public string PpcId { get; set; }
        public string PtkID { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string NatId { get; set; }
        public string NatDescription { get; set; }
        public DateTime? ActingDate { get; set; }
        public DateTime? StationArrivedDate { get; set; }

        public string TimesheetStatusId { get; set; }
        public string TimesheetStatusDescription { get; set; }
        public string TimesheetStatusShortCode { get; set; }

        /// <summary>
        /// Day1 to Day31 give thirty-one day slots; a null day is distinct from 0, and being
        /// decimal each can hold part values such as 0.5.
        /// </summary>
        public decimal? Day1 { get; set; }
        public decimal? Day2 { get; set; }
        public decimal? Day3 { get; set; }
        public decimal? Day4 { get; set; }
        public decimal? Day5 { get; set; }
        public decimal? Day6 { get; set; }
        public decimal? Day7 { get; set; }
        public decimal? Day8 { get; set; }
        public decimal? Day9 { get; set; }
        public decimal? Day10 { get; set; }
        public decimal? Day11 { get; set; }
        public decimal? Day12 { get; set; }
        public decimal? Day13 { get; set; }
        public decimal? Day14 { get; set; }
        public decimal? Day15 { get; set; }
        public decimal? Day16 { get; set; }
        public decimal? Day17 { get; set; }
        public decimal? Day18 { get; set; }
        public decimal? Day19 { get; set; }
        public decimal? Day20 { get; set; }
        public decimal? Day21 { get; set; }
        public decimal? Day22 { get; set; }
        public decimal? Day23 { get; set; }
        public decimal? Day24 { get; set; }
        public decimal? Day25 { get; set; }
        public decimal? Day26 { get; set; }
        public decimal? Day27 { get; set; }
        public decimal? Day28 { get; set; }
        public decimal? Day29 { get; set; }
        public decimal? Day30 { get; set; }
        public decimal? Day31 { get; set; }

        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }

        public string CrewForeName { get; set; }
        public string CrewSurName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewPCN { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string Station { get; set; }

        /// <summary>
        /// A plain bool, so an unset line reports false.
        /// </summary>
        public bool IsCancelled { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns it.
        /// </summary>
        public List<CrewTimesheetPayscaleDetail> CrewPayscaleDetail { get; set; }

        /// <summary>
        /// The converter applies to the nullable enum declared over the next two lines, not to a
        /// separate member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TimesheetValidations?
        CrewTimesheetValidationError { get; set; }

        public string PayId { get; set; }
        public string PayName { get; set; }
        /// <summary>
        /// Nullable, so it can be left unset, unlike the plain bool IsLeaver on
        /// ValidateImportedTimesheetsRequest.
        /// </summary>
        public bool? IsLeaver { get; set; }
        /// <summary>
        /// FDS and LDS are independent nullable dates with no ordering check here.
        /// </summary>
        public DateTime? FDS { get; set; }
        public DateTime? LDS { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// Written by name through the same converter as the validation error above.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PayrollStatus? CrewPayrollStatus { get; set; }
    }
}
