/*
 * Enumerates thirty-seven inspection maintainer attribute kinds, numbered implicitly from 0
 * (InspectionTemplateStatus) to 36 (INSPECTIONATTRIBUTETYPE). Each member carries a display name
 * and key through EnumValueData, and every key equals the member's own identifier, so a key lookup
 * can be written from the identifier alone. Numbers follow declaration order, so inserting a
 * member anywhere but the end shifts all values after it.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionMaintainerAttribute : int
    {

        /// <summary>
        /// The first twenty-three members, up to CorrectiveActionType at 22, use the identifier as
        /// both Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "InspectionTemplateStatus", KeyValue = "InspectionTemplateStatus")]
        InspectionTemplateStatus,

        [EnumValueData(Name = "QuestionAnswerType", KeyValue = "QuestionAnswerType")]
        QuestionAnswerType,

        [EnumValueData(Name = "SectionDetailType", KeyValue = "SectionDetailType")]
        SectionDetailType,

        [EnumValueData(Name = "SectionProfile", KeyValue = "SectionProfile")]
        SectionProfile,

        /// <summary>
        /// This member has the same identifier as the InspectionConductType enum in this namespace;
        /// inside this enum's body the name refers to the member, and elsewhere it is reached as
        /// InspectionMaintainerAttribute.InspectionConductType.
        /// </summary>
        [EnumValueData(Name = "InspectionConductType", KeyValue = "InspectionConductType")]
        InspectionConductType,

        /// <summary>
        /// InspectionCargoType (5) and InspectionCargoTypes (23) are distinct members with distinct
        /// keys; the plural one has the display name "Inspection Cargo Types".
        /// </summary>
        [EnumValueData(Name = "InspectionCargoType", KeyValue = "InspectionCargoType")]
        InspectionCargoType,

        [EnumValueData(Name = "GradingScaleType", KeyValue = "GradingScaleType")]
        GradingScaleType,

        /// <summary>
        /// ScaleType (7) is separate from Scale (25), whose Name and KeyValue are both "Scale".
        /// </summary>
        [EnumValueData(Name = "ScaleType", KeyValue = "ScaleType")]
        ScaleType,

        [EnumValueData(Name = "SubSectionAttribute", KeyValue = "SubSectionAttribute")]
        SubSectionAttribute,

        [EnumValueData(Name = "InspectionOfficeReviewerDept", KeyValue = "InspectionOfficeReviewerDept")]
        InspectionOfficeReviewerDept,

        [EnumValueData(Name = "InspectionTypeMaintainerApplicableFor", KeyValue = "InspectionTypeMaintainerApplicableFor")]
        InspectionTypeMaintainerApplicableFor,

        [EnumValueData(Name = "InspectionTypeMaintainerCategory", KeyValue = "InspectionTypeMaintainerCategory")]
        InspectionTypeMaintainerCategory,

        [EnumValueData(Name = "InspectionTypeMaintainerType", KeyValue = "InspectionTypeMaintainerType")]
        InspectionTypeMaintainerType,

        /// <summary>
        /// RestrictionType (13) differs from Restriction (32) and RestrictionMathematicalOperator
        /// (33); MathematicalOperator (14) is another separate key.
        /// </summary>
        [EnumValueData(Name = "RestrictionType", KeyValue = "RestrictionType")]
        RestrictionType,

        [EnumValueData(Name = "MathematicalOperator", KeyValue = "MathematicalOperator")]
        MathematicalOperator,

        [EnumValueData(Name = "IntervalUnit", KeyValue = "IntervalUnit")]
        IntervalUnit,

        [EnumValueData(Name = "InspectionRequiredDateType", KeyValue = "InspectionRequiredDateType")]
        InspectionRequiredDateType,

        [EnumValueData(Name = "PSCInspectionDetentionStatus", KeyValue = "PSCInspectionDetentionStatus")]
        PSCInspectionDetentionStatus,

        [EnumValueData(Name = "FindingStatus", KeyValue = "FindingStatus")]
        FindingStatus,

        [EnumValueData(Name = "FindingCategory", KeyValue = "FindingCategory")]
        FindingCategory,

        [EnumValueData(Name = "FindingSubCategory", KeyValue = "FindingSubCategory")]
        FindingSubCategory,

        [EnumValueData(Name = "ScreeningReasons", KeyValue = "ScreeningReasons")]
        ScreeningReasons,

        [EnumValueData(Name = "CorrectiveActionType", KeyValue = "CorrectiveActionType")]
        CorrectiveActionType,
        /// <summary>
        /// From here on Name is spaced words while KeyValue stays the bare identifier, for example
        /// Name "Vessel Type" with key "VesselType" for value 24.
        /// </summary>
        [EnumValueData(Name = "Inspection Cargo Types", KeyValue = "InspectionCargoTypes")]
        InspectionCargoTypes,
        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType,
        [EnumValueData(Name = "Scale", KeyValue = "Scale")]
        Scale,
        [EnumValueData(Name = "Profile List", KeyValue = "ProfileList")]
        ProfileList,
        [EnumValueData(Name = "Inspection Rating", KeyValue = "InspectionRating")]
        InspectionRating,
        [EnumValueData(Name = "Profile Type", KeyValue = "ProfileType")]
        ProfileType,
        [EnumValueData(Name = "Applicable For", KeyValue = "ApplicableFor")]
        ApplicableFor,
        [EnumValueData(Name = "Inspection Category", KeyValue = "InspectionCategory")]
        InspectionCategory,
        [EnumValueData(Name = "Inspection Type", KeyValue = "InspectionType")]
        InspectionType,
        [EnumValueData(Name = "Restriction", KeyValue = "Restriction")]
        Restriction,
        [EnumValueData(Name = "Restriction Mathematical Operator", KeyValue = "RestrictionMathematicalOperator")]
        RestrictionMathematicalOperator,
        /// <summary>
        /// The last three members, 34 to 36, use the all-capitals identifier as both Name and
        /// KeyValue.
        /// </summary>
        [EnumValueData(Name = "INSPECTIONATTRIBUTEAPPLICABLEFOR", KeyValue = "INSPECTIONATTRIBUTEAPPLICABLEFOR")]
        INSPECTIONATTRIBUTEAPPLICABLEFOR,
        [EnumValueData(Name = "INSPECTIONATTRIBUTECATEGORY", KeyValue = "INSPECTIONATTRIBUTECATEGORY")]
        INSPECTIONATTRIBUTECATEGORY,
        [EnumValueData(Name = "INSPECTIONATTRIBUTETYPE", KeyValue = "INSPECTIONATTRIBUTETYPE")]
        INSPECTIONATTRIBUTETYPE
    }
}
