using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// What planning a crew member answers: its key is the status the service returns, its name the text the user is shown. No file gives either, so both follow the name.
    /// </summary>
    public enum PlannedCrewDetailResponse
    {
        [EnumValueData(Name = "No Error", KeyValue = "No_Error")]
        No_Error,

        [EnumValueData(Name = "Crew Planned By Other", KeyValue = "Crew_Planned_By_Other")]
        Crew_Planned_By_Other,

        [EnumValueData(Name = "Success", KeyValue = "Success")]
        Success,

        [EnumValueData(Name = "Save Planning Sucess", KeyValue = "SavePlanningSucess")]
        SavePlanningSucess,

        [EnumValueData(Name = "Berth Not Approved", KeyValue = "Berth_Not_Approved")]
        Berth_Not_Approved,

        [EnumValueData(Name = "Crew Appraisal Check Training Failed", KeyValue = "CrewAppraisalCheckTrainingFailed")]
        CrewAppraisalCheckTrainingFailed,

        [EnumValueData(Name = "Requirement Plan For TBASlots", KeyValue = "RequirementPlanForTBASlots")]
        RequirementPlanForTBASlots,

        [EnumValueData(Name = "Requirement Plan For TBASlots Failed", KeyValue = "RequirementPlanForTBASlotsFailed")]
        RequirementPlanForTBASlotsFailed,

        [EnumValueData(Name = "Save Crew Incompatibilty", KeyValue = "SaveCrewIncompatibilty")]
        SaveCrewIncompatibilty,

        [EnumValueData(Name = "Save Planning Is Berth Recruitment", KeyValue = "SavePlanningIsBerthRecruitment")]
        SavePlanningIsBerthRecruitment,

        [EnumValueData(Name = "Warning Message Crew Incompatibilty", KeyValue = "WarningMessageCrewIncompatibilty")]
        WarningMessageCrewIncompatibilty
    }
}
