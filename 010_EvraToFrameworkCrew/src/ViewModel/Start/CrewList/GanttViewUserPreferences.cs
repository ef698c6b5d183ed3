/*
 * Holds settings for a Gantt-style schedule view as public auto-properties with no logic,
 * validation or defaults of its own, so the code that fills or reads an instance decides every
 * value. No property is tied to any other here, so combinations that clash are stored exactly as
 * given.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// A new instance has every bool false, every int zero, and every string, list and nullable
    /// bool null, so readers must handle null lists and flags that were never set.
    /// </summary>
    public class GanttViewUserPreferences
    {
        #region properties
        public bool IsViewByBerth { get; set; }
        public bool IsFullView { get; set; }
        public bool IsHistorical { get; set; }
        public bool IsOnshore { get; set; }
        /// <summary>
        /// Neither range value is checked for sign or size, so a negative or zero month count
        /// passes through unchanged to whatever consumes it.
        /// </summary>
        public int RangeMonthsBefore { get; set; }
        public int RangeMonthsAfter { get; set; }
        /// <summary>
        /// Stored as free text with no parsing, so its format is whatever the reading code accepts.
        /// </summary>
        public string TickInterval { get; set; }
        /// <summary>
        /// Nothing keeps the zoom value between the min and max values, e.g. a zoom of 50 with a
        /// max of 10 is stored as-is, so callers must clamp.
        /// </summary>
        public int ScheduleViewZoomValue { get; set; }
        public int ScheduleViewMaxZoomValue { get; set; }
        public int ScheduleViewMinZoomValue { get; set; }
        public int LargeChangeZoomValue { get; set; }
        public int SmallChangeZoomValue { get; set; }
        /// <summary>
        /// Each list setter keeps the caller's list by reference, so later changes to that list
        /// show through this object.
        /// </summary>
        public List<string> SelectedDepartment { get; set; }
        public List<string> SelectedRankCategory { get; set; }
        /// <summary>
        /// Stands apart from SelectedVessels below, and no rule here keeps the two consistent.
        /// </summary>
        public string VesselId { get; set; }
        public List<string> BerthTypeId { get; set; }
        public bool IsSafeManning { get; set; }
        public string DisplayType { get; set; }
        public List<CrewGanttViewFleetVesselDetail> SelectedVessels { get; set; }
        public string SelectedRankGroupId { get; set; }
        public List<string> SelectedRankIdList { get; set; }
        public bool IsShowBerthTypeSelected { get; set; }
        /// <summary>
        /// IsCostCentreColumnVisible
        /// </summary>
        public bool IsCostCentreColumnVisible { get; set; }

        /// <summary>
        /// IsJobCodeColumnVisible
        /// </summary>
        public bool IsJobCodeColumnVisible { get; set; }

        /// <summary>
        /// IsCrewListSubStatusColumnVisible
        /// </summary>
        public bool IsCrewListSubStatusColumnVisible { get; set; }

        /// <summary>
        /// IsRankDutyColumnVisible
        /// </summary>
        public bool? IsRankDutyColumnVisible { get; set; }

        /// <summary>
        /// IsOnboradCrewNewHireColumnVisisble
        /// </summary>
        public bool? IsOnboradCrewNewHireColumnVisisble { get; set; }

        /// <summary>
        /// IsOnboradCrewGenderColumnVisisble
        /// </summary>
        public bool? IsOnboradCrewGenderColumnVisisble { get; set; }

        /// <summary>
        /// IsOnboardCrewDocumentsColumnVisible
        /// </summary>
        public bool IsOnboardCrewDocumentsColumnVisible { get; set; }

        /// <summary>
        /// IsRelieverDocumentsColumnVisible
        /// </summary>
        public bool IsRelieverDocumentsColumnVisible { get; set; }

        /// <summary>
        /// IsPortOnColumnVisible
        /// </summary>
        public bool IsPortOnColumnVisible { get; set; }

        /// <summary>
        /// IsPortOffColumnVisible
        /// </summary>
        public bool IsPortOffColumnVisible { get; set; }

        /// <summary>
        /// IsSignOffReasonColumnVisible
        /// </summary>
        public bool IsSignOffReasonColumnVisible { get; set; }

        /// <summary>
        /// IsRelieverCrewGenderColumnVisisble
        /// </summary>
        public bool? IsRelieverCrewGenderColumnVisisble { get; set; }

        /// <summary>
        /// IsRelieverCrewNewHireToClientColumnVisisble
        /// </summary>
        public bool? IsRelieverCrewNewHireToClientColumnVisisble { get; set; }
        #endregion

    }
}
