/*
 * Holds compile-time constants for the planning dashboard: captions for exports, menus and the
 * "All" filter choices, string keys, style names, and day-count and contract-length numbers. Each
 * member is const, so its value is copied into any assembly that reads it when that assembly
 * compiles, and changing one means rebuilding those callers too.
 */
using System;

namespace EvraTo.Framework.Dashboard.PlanningManager
{
    public class Constant
    {
        public const string ExportRelieverReportToExcel = "Reliever report";
        public const string ExportUnplannedCrewReportToExcel = "Unplanned seafarer report";

        public const string PlanningManagerDashboard = "Planning Dashboard";


        /// <summary>
        /// Held as the text "1", unlike the numeric day constants beside it.
        /// </summary>
        public const string PotDefaultValue = "1";
        /// <summary>
        /// The critical threshold, 30, is twice the warning threshold, 15.
        /// </summary>
        public const int CriticalOverdueDays = 30;
        public const int WarningOverdueDays = 15;        
        public const int OneOverdueDay = 1;
        public const int ExtensionDays = 0;
        public const string ContactStatus = "ContactStatus";

        public const string IsNavigationFromMobilisation = "IsNavigationFromMobilisation";
        public const string PlanningCell = "PlanningCell";
        public const string CrewPoolType = "CrewPoolType";
        public const string AllPlanningCell = "All Planning Cell";
        public const string AllVesselType = "All Vessel Type";
        public const string AllRankCategory = "All Rank Category";
        public const string AllMobilisationCell = "All Mobilisation Cell";
        public const string AllCompanyCell = "All Company Cell";
        public const string AllFleetCell = "All Fleet Cell";
        public const string AllVesselMappedCell = "All Cells";
        public const string AllDepartment = "All Department";
        public const string ServiceTrackingAcknowledgement = "Service Tracking Acknowledgement";
        public const string AllLabel = "All Status";

        public const string NANNoResponseSaveSuccessfulToken = "NANNoResponseSaveSuccessfulToken";
        public const string RecruitmentId = "RecruitmentId";
        public const string MarkRequirementStatusEndorsed = "MarkRequirementStatusEndorsed";

        public const string RecruitmentRefreshToken = "RecruitmentRefreshToken";
        public const string HOBReportManagerMenuName = "HOB Report Manager";

        public const string GridHeaderRowStyle = "GridHeaderRowStyle";

        public const string GridDataRowStyle = "GridDataRowStyle";

        /// <summary>
        /// Two lengths with no unit stated here: 120 for officers and 180 for ratings, so the
        /// ratings value is 60 larger.
        /// </summary>
        public const int OfficersContractLength = 120;
        public const int RatingsContractLength = 180;
    }
}
