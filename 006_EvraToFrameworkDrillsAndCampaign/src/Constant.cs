/*
 * String and number constants for the drills and campaigns screens: display labels, format
 * patterns filled with string.Format, and fixed identifier strings. Because these are const
 * fields, C# copies each value into every assembly that reads it at compile time, so changing a
 * value only takes effect in another assembly once that assembly is rebuilt.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.DrillsAndCampaigns
{
    /// <summary>
    /// Only literals live here; placeholders such as {0} and {1} must match the number of arguments
    /// passed wherever the pattern is formatted.
    /// </summary>
    public static class Constant
    {
        public const string RescheduleLabel = "Reschedule";
        public const string ResponsibilitiesLabel = "Responsibilities";
        public const string Arrived = "Arrived";
        /// <summary>
        /// The singular form of the countdown text; string.Format(DayToGo, 1) gives "1 Day to go".
        /// </summary>
        public const string DayToGo = "{0} Day to go";
        /// <summary>
        /// The plural form; string.Format(DaysToGo, 3) gives "3 Days to go".
        /// </summary>
        public const string DaysToGo = "{0} Days to go";
        public const string AddLabel = "Add";
        public const string EditLabel = "Edit";
        public const string ViewLabel = "View";
        public const string CampaignLabel = "Campaign";
        public const string DrillLabel = "Drill";
        /// <summary>
        /// Takes two arguments, for example ("Drill", 5) gives "Drill History (5)".
        /// </summary>
        public const string HistoryGroupBoxLabel = "{0} History ({1})";
        /// <summary>
        /// The embedded \n splits the text over two lines, for example "Responsibility for" and
        /// then "running a Drill".
        /// </summary>
        public const string ResponsibilityLabel = "Responsibility for\nrunning a {0}";
        public const string SelectedCrewMembers = "SelectedCrewMembers";
        public const string ExtraordinaryLabel = "Extraordinary {0} (No Interval)";
        /// <summary>
        /// Takes three arguments, for example ("Drill", 3, "Months") gives "This Drill will be
        /// scheduled every 3 Months".
        /// </summary>
        public const string IntervalDescription = "This {0} will be scheduled every {1} {2}";
        public const string WhiteSpace = " ";
        public const string FiltersLabel = "Filters";
        public const string GroupLabel = "Group";
        public const string CategoryLabel = "Category";
        public const string MapDrillAndCampaignLabel = "Plan Events";
        public const string MapDrillAndCampaignTooltip = "Plan training, drills and tests added by the office";
        public const string HistoryGeometry = "HistoryGeometry";
        public const string AllLabel = "All";
        public const string FilterGeometry = "FilterGeometry";
        public const string OverdueGeometry = "OverdueGeometry";
        public const string CriticalWorkOrderGeometry = "CriticalWorkOrderGeometry";
        public const string DueGeometry = "DueGeometry";
        public const string OverDueLabel = "Overdue";
        public const string DueLabel = "Due";
        public const string DrillsAndCampaignsHistoryLabel = "Drills & Campaigns History";
        public const string CriticalLabel = "Critical";
        public const string RefreshLabel = "Refresh";
        public const string PrintLabel = "Drills & Campaigns";
        public const string RefreshGeometry = "RefreshGeometry";
        /// <summary>
        /// A count of days, 180, named as six months.
        /// </summary>
        public const int WorkBasketDaysDiffSixMonths = 180;
        public const string UpdateDrillsAndCampaignsBrowsingPage = "UpdateDrillsAndCampaignsBrowsingPage";
        /// <summary>
        /// A plain multiplier; for example 20 × 0.75 gives 15.
        /// </summary>
        public const double PointToPixelConvertorValue = 0.75;
        /// <summary>
        /// {1} must be a DateTime; its time part uses hyphens rather than colons, for example
        /// 03-15-42, because colons cannot appear in Windows file names.
        /// </summary>
        public const string DrillCampaignViewFileName = "Drills And Campaigns {0} {1: dd MMM yyyy hh-mm-ss}";
        /// <summary>
        /// Uses the file dialog filter syntax "description|pattern"; ("Excel", ".xlsx") gives
        /// "Excel Excel Files|*.xlsx", so {1} must include the leading dot.
        /// </summary>
        public const string ExcelFileFormat = "{0} Excel Files|*{1}";
        public const string WorkSheetName = "Drills And Campaigns";
        public const string ShowGanttChart = "Show Gantt Chart";
        public const string HideGanttChart = "Hide Gantt Chart";
        public const string DrillsAndCampaigns = "Drills And Campaigns";
        public const string GridHeaderRowStyle = "GridHeaderRowStyle";
        public const string GridWrapDataRowStyle = "GridWrapDataRowStyle";
        public const string DrillAndCampaignHistoryGeometry = "DrillAndCampaignHistoryGeometry";
        public const string ViewDrillCampaignHistoryTitle = "View {0} History";
        public const string SubCategoryLabel = "Sub Category";
        public const string PlusGeometry = "PlusGeometry";
        public const string StatusLabel = "Status";
        public const string SyncLabel = "Sync";
        public const string PrintGeometry = "PrintGeometry";
        public const string PrintDetailsLabel = "Details";
        public const string PrintDetailsTooltip = "Print the details of the individual campaign/ drill/ test/ training)";
        public const string PrintListLabel = "List";
        public const string PrintListTooltip = "Print the list of all available campaigns/ drills/ tests/ training)";
        public const string SyncGeometry = "SyncGeometry";
        public const string BrowsePageTitle = "Drills & Campaigns Schedule";
        public const string ScheduleTabTitle = "DETAILS";
        public const string LogTabTitle = "LOGS";
        public const string ReportDoneTitle = "Report Progress";
        public const string RescheduleHistoryTitle = "Reschedule History";
        public const string RescheduleHistoryTooltip = "Drills and Campaign reschedule history view";
        public const string DrillsAndCampaignsHistoryTooltip = "Drills & Campaigns history browse page";
        public const string SummaryTabTitle = "SUMMARY";
        public const string RescheduleHistoryTabTitle = "RESCHEDULE HISTORY";
        public const string ApproveReschedulePendingTitle = "Approve Reschedule Pending";
        public const string ApproveReschedulePendingTooltip = "Approver Reschedule Pending pop-up view";
        public const string ChangeResponsibilityTitle = "Change Responsibility";
        public const string RefreshLocalList = "RefreshLocalList";
        public const string DrillCampaignListLabel = "Details";
        public const string SelectionChanged = "SelectionChanged";
        /// <summary>
        /// The .NET custom date format for the abbreviated month name, such as "Mar".
        /// </summary>
        public const string MonthString = "MMM";
        public const string RefreshDrillCampaignBrowsePage = "RefreshDrillCampaignBrowsePage";
        public const string VdcId = "VdcId";
    }
}
