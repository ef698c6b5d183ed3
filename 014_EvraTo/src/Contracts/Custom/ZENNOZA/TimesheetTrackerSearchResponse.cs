/*
 * Returns one timesheet tracker search row: client, vessel, period, status, export, import and
 * approval stamps, due dates and payroll state. PayrollStatus is written to JSON by member name
 * through StringEnumConverter. ErrorMessage is a list of strings with no constructor to create it,
 * so it is null until a caller assigns it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.ZENNOZA
{
    public class TimesheetTrackerSearchResponse
    {
        public string PtkId { get; set; }
        public string CliId { get; set; }
        public string ClientDescription { get; set; }
        public string PayId { get; set; }
        public DateTime? PeriodStartDate { get; set; }
        public DateTime? PeriodEndDate { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string PdtId { get; set; }
        public string TimesheetStatus { get; set; }
        public string TimesheetStatusId { get; set; }
        public string TimesheetStatusShortCode { get; set; }
        public DateTime? ExportedOn { get; set; }
        public DateTime? ImportedOn { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string TimesheetVersion { get; set; }
        public string ExportedBy { get; set; }
        public string ImportedBy { get; set; }
        public string ApprovedBy { get; set; }
        /// <summary>
        /// A plain bool, so an unset row reports false.
        /// </summary>
        public bool IsExportedSuccess { get; set; }
        public List<string> ErrorMessage { get; set; }
        public DateTime? SendDueDate { get; set; }
        public DateTime? ReceiveDueDate { get; set; }
        public DateTime? ApproveDueDate { get; set; }
        public string TimesheetEttId { get; set; }
        public string VesselMasterEmailID { get; set; }
        /// <summary>
        /// A plain int, so it starts at 0.
        /// </summary>
        public int MissingCrewCount { get; set; }
        public bool IsAllowPartDays { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PayrollStatus? PayrollStatus { get; set; }
        /// <summary>
        /// A nullable decimal, separate from the string TimesheetVersion above.
        /// </summary>
        public decimal? TimesheetTemplateVersion { get; set; }
    }
}
