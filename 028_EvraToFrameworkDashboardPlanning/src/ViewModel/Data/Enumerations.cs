/*
 * Groups the enumerations used by the planning dashboard's reports and actions; members tagged
 * with EnumValueData carry a display Name and a separate KeyValue string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data
{
    public static class Enumerations
    {
        #region Public Enums

        public enum CrewReportsDepartments
        {
            [EnumValueData(Name = "Deck and Navigation", KeyValue = "DECNAV")]
            DECNAV,
            [EnumValueData(Name = "Engineering", KeyValue = "ENGNRG")]
            ENGNRG,
            [EnumValueData(Name = "Catering and Gallery", KeyValue = "CATGAL")]
            CATGAL
        }

        /// <summary>
        /// Explicit values equal the day count, so (int)TravelSummaryFilterDays.SixtyDays gives 60.
        /// </summary>
        public enum TravelSummaryFilterDays
        {
            /// <summary>
            /// 30 days
            /// </summary>
            ThirtyDays = 30,
            /// <summary>
            /// 60 days
            /// </summary>
            SixtyDays = 60,
            /// <summary>
            /// 90 days
            /// </summary>
            NinetyDays = 90,
        }

        public enum CrewStatusDocumentExpiry
        {
            /// <summary>
            /// KeyValue strings run "1" to "3" while the implicit underlying values run 0 to 2, so
            /// a member's key and its (int) value differ by one.
            /// </summary>
            [EnumValueData(Name = "Onboard", KeyValue = "1")]
            Onboard,
            [EnumValueData(Name = "Planned", KeyValue = "2")]
            Planned,
            [EnumValueData(Name = "UnPlanned", KeyValue = "3")]
            UnPlanned
        }

        /// <summary>
        /// No attributes, so the values are 0 to 3 in declaration order.
        /// </summary>
        public enum CrewRelieverReportUserAction
        {
            SaveRecruitmentRequest,
            UpdateRelieverPlanningStatus,
            ApproveNANRequest,
            PlanCrewFromWLOrPrevOnboard
        }
        #endregion
    }
}
