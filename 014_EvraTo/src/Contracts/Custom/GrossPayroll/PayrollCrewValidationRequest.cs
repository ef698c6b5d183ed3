/*
 * Carries filters for a crew validation search: lists of client, vessel, rank category,
 * department, validation type and status ids, and a date range.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewValidationRequest
    {
        public List<string> CliIds { get; set; }
        public List<string> VesIds { get; set; }
        public List<string> RankCategoryIds { get; set; }
        public List<string> DepartmentIds { get; set; }
        public List<string> ValidationTypeIds { get; set; }
        /// <summary>
        /// Non-nullable, so an unset bound arrives as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<string> StatusIds { get; set; }
    }
}
