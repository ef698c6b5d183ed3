/*
 * Lists inspection schedule milestones, each with a display name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ScheduleDetailsBreakup
    {
        /// <summary>
        /// Declaration order runs from leaving the office to report completion, and the key
        /// suffixes 133 to 139 rise with it. DepartureFromOffice is 0, and ReportCompletedDate is
        /// 6.
        /// </summary>
        [EnumValueData(Name = "Departure from office", KeyValue = "GLAS00000133")]
        DepartureFromOffice,
        [EnumValueData(Name = "Arrival boarding port", KeyValue = "GLAS00000134")]
        ArrivalBoardingPort,
        [EnumValueData(Name = "Inspection Start Date", KeyValue = "GLAS00000135")]
        InspectionStartDate,
        [EnumValueData(Name = "Inspection End Date", KeyValue = "GLAS00000136")]
        InspectionEndDate,
        [EnumValueData(Name = "Departure to office", KeyValue = "GLAS00000137")]
        DepartureToOffice,
        [EnumValueData(Name = "Arrival back in office", KeyValue = "GLAS00000138")]
        ArrivalBackInOffice,
        [EnumValueData(Name = "Report completed date", KeyValue = "GLAS00000139")]
        ReportCompletedDate
    }
}
