/*
 * Names every attribute list the office HazOcc screens can ask for. Each member is tied by its
 * EnumValueData attribute to a key string. No member sets a number, so the values follow position:
 * AccidentDepartment is 0, AccidentDuty is 1, and VisitTypes, the 34th member, is 33. Adding,
 * removing or moving a member shifts the number of every member after it, while the key strings
 * stay as written.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Lookup codes of the office HazOcc attribute lists (duty, injury type, causes ...), as GetOfficeHazOccAttributeLookup takes and returns them.
    /// </summary>
    public enum OfficeHazOccLookupCodes
    {
        /// <summary>
        /// In each attribute, Name and KeyValue repeat the member name letter for letter, case
        /// included. A member renamed without its attribute keeps the old strings, so its name and
        /// key then differ.
        /// </summary>
        [EnumValueData(Name = "AccidentDepartment", KeyValue = "AccidentDepartment")]
        AccidentDepartment,

        [EnumValueData(Name = "AccidentDuty", KeyValue = "AccidentDuty")]
        AccidentDuty,

        [EnumValueData(Name = "ActionCategory", KeyValue = "ActionCategory")]
        ActionCategory,

        [EnumValueData(Name = "ActionSearchType", KeyValue = "ActionSearchType")]
        ActionSearchType,

        [EnumValueData(Name = "AffectedBodyArea", KeyValue = "AffectedBodyArea")]
        AffectedBodyArea,

        [EnumValueData(Name = "DesignOperations", KeyValue = "DesignOperations")]
        DesignOperations,

        [EnumValueData(Name = "DirectImmediateConditionAgent", KeyValue = "DirectImmediateConditionAgent")]
        DirectImmediateConditionAgent,

        [EnumValueData(Name = "DirectNonConformity", KeyValue = "DirectNonConformity")]
        DirectNonConformity,

        [EnumValueData(Name = "HumanFactors", KeyValue = "HumanFactors")]
        HumanFactors,

        [EnumValueData(Name = "InjuryType", KeyValue = "InjuryType")]
        InjuryType,

        [EnumValueData(Name = "JobFactors", KeyValue = "JobFactors")]
        JobFactors,

        /// <summary>
        /// MSA_FACTURS and MSA_INJURY_TYPE come before MangFailure because the members are sorted
        /// by character code, where upper-case letters come before lower-case ones. The same order
        /// puts OIL_POLLUTION_AREA before the OfficeHazOcc members.
        /// </summary>
        [EnumValueData(Name = "MSA_FACTURS", KeyValue = "MSA_FACTURS")]
        MSA_FACTURS,

        [EnumValueData(Name = "MSA_INJURY_TYPE", KeyValue = "MSA_INJURY_TYPE")]
        MSA_INJURY_TYPE,

        [EnumValueData(Name = "MangFailure", KeyValue = "MangFailure")]
        MangFailure,

        [EnumValueData(Name = "OIL_POLLUTION_AREA", KeyValue = "OIL_POLLUTION_AREA")]
        OIL_POLLUTION_AREA,

        /// <summary>
        /// The three OfficeHazOcc members keep that full prefix in their key strings as well.
        /// </summary>
        [EnumValueData(Name = "OfficeHazOccBasicCausalPlanningFailure", KeyValue = "OfficeHazOccBasicCausalPlanningFailure")]
        OfficeHazOccBasicCausalPlanningFailure,

        [EnumValueData(Name = "OfficeHazOccBasicCausalSystemFailure", KeyValue = "OfficeHazOccBasicCausalSystemFailure")]
        OfficeHazOccBasicCausalSystemFailure,

        [EnumValueData(Name = "OfficeHazOccSpecialCause", KeyValue = "OfficeHazOccSpecialCause")]
        OfficeHazOccSpecialCause,

        [EnumValueData(Name = "PositiveObservations", KeyValue = "PositiveObservations")]
        PositiveObservations,

        [EnumValueData(Name = "PotentialConsequence", KeyValue = "PotentialConsequence")]
        PotentialConsequence,

        [EnumValueData(Name = "PpeWornLookup", KeyValue = "PpeWornLookup")]
        PpeWornLookup,

        /// <summary>
        /// The six RISKASSESSMENT members share one prefix and stay together in the sorted order.
        /// Their keys are all upper case, like the member names.
        /// </summary>
        [EnumValueData(Name = "RISKASSESSMENTCOMPETENCEOFCREWONBOARD", KeyValue = "RISKASSESSMENTCOMPETENCEOFCREWONBOARD")]
        RISKASSESSMENTCOMPETENCEOFCREWONBOARD,

        [EnumValueData(Name = "RISKASSESSMENTCONDITIONOFEQUIPMENTSUITABLE", KeyValue = "RISKASSESSMENTCONDITIONOFEQUIPMENTSUITABLE")]
        RISKASSESSMENTCONDITIONOFEQUIPMENTSUITABLE,

        [EnumValueData(Name = "RISKASSESSMENTCONDITIONOFTOOLSMATERIALUSED", KeyValue = "RISKASSESSMENTCONDITIONOFTOOLSMATERIALUSED")]
        RISKASSESSMENTCONDITIONOFTOOLSMATERIALUSED,

        [EnumValueData(Name = "RISKASSESSMENTLEVELOFDIFFICULTYACTUALTASK", KeyValue = "RISKASSESSMENTLEVELOFDIFFICULTYACTUALTASK")]
        RISKASSESSMENTLEVELOFDIFFICULTYACTUALTASK,

        [EnumValueData(Name = "RISKASSESSMENTOPERATIONFAMILIARITYWITHTASK", KeyValue = "RISKASSESSMENTOPERATIONFAMILIARITYWITHTASK")]
        RISKASSESSMENTOPERATIONFAMILIARITYWITHTASK,

        [EnumValueData(Name = "RISKASSESSMENTSELECTEDTOOL", KeyValue = "RISKASSESSMENTSELECTEDTOOL")]
        RISKASSESSMENTSELECTEDTOOL,

        /// <summary>
        /// SubAct and SubCondition, like UnsafeActs and UnsafeConditions below, are separate codes
        /// with key strings of their own.
        /// </summary>
        [EnumValueData(Name = "SubAct", KeyValue = "SubAct")]
        SubAct,

        [EnumValueData(Name = "SubCondition", KeyValue = "SubCondition")]
        SubCondition,

        [EnumValueData(Name = "TypeOfAccident", KeyValue = "TypeOfAccident")]
        TypeOfAccident,

        [EnumValueData(Name = "UnsafeActs", KeyValue = "UnsafeActs")]
        UnsafeActs,

        [EnumValueData(Name = "UnsafeConditions", KeyValue = "UnsafeConditions")]
        UnsafeConditions,

        [EnumValueData(Name = "VisitLimitations", KeyValue = "VisitLimitations")]
        VisitLimitations,

        [EnumValueData(Name = "VisitTypes", KeyValue = "VisitTypes")]
        VisitTypes
    }
}
