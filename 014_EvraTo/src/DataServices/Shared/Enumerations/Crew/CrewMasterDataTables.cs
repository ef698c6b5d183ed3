/*
 * Names the crewing master data tables, each member tagged with an EnumValueData that sets only
 * KeyValue and no Name. Every key is the identifier character for character, keeping underscores
 * and casing, as in FLEET_RESTRICTED, Vacc_Provider and Purposeof. The 39 members are numbered 0
 * to 38 and are ordered by ordinal, case-sensitive comparison of their keys. Several tables come
 * in near-identical pairs that stay separate keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The crewing master data tables, looked up by name.
    /// </summary>
    public enum CrewMasterDataTables
    {
        /// <summary>
        /// CertificationCovidVac is 0 and therefore the default value of the type.
        /// </summary>
        [EnumValueData(KeyValue = "CertificationCovidVac")]
        CertificationCovidVac,

        [EnumValueData(KeyValue = "ChartWork")]
        ChartWork,

        [EnumValueData(KeyValue = "CrewContract")]
        CrewContract,

        /// <summary>
        /// CrewDispensationStatus (3) and CrewingDispensationStatus (16) are separate members whose
        /// keys differ by the letters ing.
        /// </summary>
        [EnumValueData(KeyValue = "CrewDispensationStatus")]
        CrewDispensationStatus,

        [EnumValueData(KeyValue = "CrewDocCovid")]
        CrewDocCovid,

        [EnumValueData(KeyValue = "CrewDocumentCovidVaccinationTypes")]
        CrewDocumentCovidVaccinationTypes,

        [EnumValueData(KeyValue = "CrewDocumentDocumentStatus")]
        CrewDocumentDocumentStatus,

        [EnumValueData(KeyValue = "CrewDocumentRejectionCategory")]
        CrewDocumentRejectionCategory,

        /// <summary>
        /// CrewInterviewCandidateType (8) and TblCrewInterviewCandidateType (35) are separate keys,
        /// and a lookup by one does not reach the other.
        /// </summary>
        [EnumValueData(KeyValue = "CrewInterviewCandidateType")]
        CrewInterviewCandidateType,

        /// <summary>
        /// CrewInterviewRejectionReason (9) differs from TblCrewInterviewRejectReason (36) both in
        /// the Tbl prefix and in Rejection versus Reject.
        /// </summary>
        [EnumValueData(KeyValue = "CrewInterviewRejectionReason")]
        CrewInterviewRejectionReason,

        [EnumValueData(KeyValue = "CrewPaymentCardResgistrationStatus")]
        CrewPaymentCardResgistrationStatus,

        /// <summary>
        /// CrewRecruitmentRejectionReason (11) and RecruitmentRejectionReason (32) are distinct
        /// members whose keys differ by the Crew prefix.
        /// </summary>
        [EnumValueData(KeyValue = "CrewRecruitmentRejectionReason")]
        CrewRecruitmentRejectionReason,

        [EnumValueData(KeyValue = "CrewReleasedSubStatus")]
        CrewReleasedSubStatus,

        [EnumValueData(KeyValue = "CrewReleasingStatus")]
        CrewReleasingStatus,

        /// <summary>
        /// CrewRestrictionTypes (14) and CrwRestrictionType (17) differ both in the Crew versus Crw
        /// prefix and in plural versus singular.
        /// </summary>
        [EnumValueData(KeyValue = "CrewRestrictionTypes")]
        CrewRestrictionTypes,

        [EnumValueData(KeyValue = "CrewWageScaleRequiredType")]
        CrewWageScaleRequiredType,

        [EnumValueData(KeyValue = "CrewingDispensationStatus")]
        CrewingDispensationStatus,

        [EnumValueData(KeyValue = "CrwRestrictionType")]
        CrwRestrictionType,

        /// <summary>
        /// This key is all capitals with an underscore, so a case-sensitive match has to use
        /// exactly FLEET_RESTRICTED.
        /// </summary>
        [EnumValueData(KeyValue = "FLEET_RESTRICTED")]
        FLEET_RESTRICTED,

        [EnumValueData(KeyValue = "GlasCrewMedicalClassification")]
        GlasCrewMedicalClassification,

        [EnumValueData(KeyValue = "GlasCrewMedicalStatus")]
        GlasCrewMedicalStatus,

        [EnumValueData(KeyValue = "GlasMedicalClaimClaimMade")]
        GlasMedicalClaimClaimMade,

        [EnumValueData(KeyValue = "GlasMedicalClaimStatus")]
        GlasMedicalClaimStatus,

        [EnumValueData(KeyValue = "GlasMedicalDisability")]
        GlasMedicalDisability,

        [EnumValueData(KeyValue = "GlasMedicalWorkStatus")]
        GlasMedicalWorkStatus,

        [EnumValueData(KeyValue = "GlasPersonalInjuryStatus")]
        GlasPersonalInjuryStatus,

        [EnumValueData(KeyValue = "HRCrewMedicalClaimStatus")]
        HRCrewMedicalClaimStatus,

        [EnumValueData(KeyValue = "HRCrewMedicalPAndIStatus")]
        HRCrewMedicalPAndIStatus,

        [EnumValueData(KeyValue = "MANDQuestions")]
        MANDQuestions,

        [EnumValueData(KeyValue = "OMRequirement")]
        OMRequirement,

        [EnumValueData(KeyValue = "PersonalNoteType")]
        PersonalNoteType,

        /// <summary>
        /// The key is Purposeof with a lower-case o, exactly as the identifier is written.
        /// </summary>
        [EnumValueData(KeyValue = "Purposeof")]
        Purposeof,

        [EnumValueData(KeyValue = "RecruitmentRejectionReason")]
        RecruitmentRejectionReason,

        [EnumValueData(KeyValue = "SpecialFollowupCategories")]
        SpecialFollowupCategories,

        [EnumValueData(KeyValue = "TableNationalityType")]
        TableNationalityType,

        [EnumValueData(KeyValue = "TblCrewInterviewCandidateType")]
        TblCrewInterviewCandidateType,

        [EnumValueData(KeyValue = "TblCrewInterviewRejectReason")]
        TblCrewInterviewRejectReason,

        /// <summary>
        /// Vacc_Provider and Vacc_Type keep the underscore in their keys. These two come last in
        /// the ordinal order because V sorts after the other initial letters.
        /// </summary>
        [EnumValueData(KeyValue = "Vacc_Provider")]
        Vacc_Provider,

        /// <summary>
        /// Vacc_Type is last at 38. Adding a table at its sorted position would renumber every
        /// member after it, while appending here keeps existing numbers.
        /// </summary>
        [EnumValueData(KeyValue = "Vacc_Type")]
        Vacc_Type
    }
}
