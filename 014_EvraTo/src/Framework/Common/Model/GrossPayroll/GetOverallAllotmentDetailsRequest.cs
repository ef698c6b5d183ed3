/*
 * Pages through allotment details: CorePagedRequest wraps paging around a payroll menu item,
 * FetchCategory picks a dashboard status bucket, and a start date and fund request status ids
 * narrow the result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetOverallAllotmentDetailsRequest
    {
        public CorePagedRequest<PayrollMenuHierarchyItem> PageRequest { get; set; }

        public DashboardAllotmentStatusTracker FetchCategory { get; set; }

        public DateTime StartDate { get; set; }

        public string FundRequestStatusIds { get; set; }
    }
}
