/*
 * Input for an allotment count on one payroll menu item, bounded by a start date and a selected
 * month, both non-nullable.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetOverallAllotmentCountRequest
    {
        public PayrollMenuHierarchyItem SelectedMenuItem { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime SelectedMonth { get; set; }
    }
}
