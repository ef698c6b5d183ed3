/*
 * Lists the categories a crew document can be filed under. Each member has a display name and a
 * key equal to the member name; with no numbers assigned, values run 0 to 29 by position, so the
 * first member is the default and inserting a member shifts all later numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The category under which a crew document is kept in the document store; the key is its code.
    /// </summary>
    public enum CrewCloudDocumentCategory
    {
        /// <summary>
        /// The key keeps the underscores while the display name uses spaces; only this member and
        /// Release_note have underscores in their keys.
        /// </summary>
        [EnumValueData(Name = "COMPANY TO CREW COMMUNICATION ATTACHMENT", KeyValue = "COMPANY_TO_CREW_COMMUNICATION_ATTACHMENT")]
        COMPANY_TO_CREW_COMMUNICATION_ATTACHMENT,

        /// <summary>
        /// Mixed case with a lower-case "note" is kept as written in both name and key.
        /// </summary>
        [EnumValueData(Name = "Release note", KeyValue = "Release_note")]
        Release_note,

        [EnumValueData(Name = "Next Of Kin", KeyValue = "NextOfKin")]
        NextOfKin,

        [EnumValueData(Name = "Document", KeyValue = "Document")]
        Document,

        [EnumValueData(Name = "Notes", KeyValue = "Notes")]
        Notes,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,

        [EnumValueData(Name = "Appraisal", KeyValue = "Appraisal")]
        Appraisal,

        /// <summary>
        /// CrewMedicalHistory, MedicalInfor and CrewMedical have distinct keys, so they are three
        /// separate categories rather than one.
        /// </summary>
        [EnumValueData(Name = "Crew Medical History", KeyValue = "CrewMedicalHistory")]
        CrewMedicalHistory,

        [EnumValueData(Name = "Formal Warning", KeyValue = "FormalWarning")]
        FormalWarning,

        [EnumValueData(Name = "Dispensation", KeyValue = "Dispensation")]
        Dispensation,

        [EnumValueData(Name = "Debriefing", KeyValue = "Debriefing")]
        Debriefing,

        [EnumValueData(Name = "Allotment", KeyValue = "Allotment")]
        Allotment,

        [EnumValueData(Name = "Salary Transfer Letter", KeyValue = "SalaryTransferLetter")]
        SalaryTransferLetter,

        [EnumValueData(Name = "Crew Interview", KeyValue = "CrewInterview")]
        CrewInterview,

        [EnumValueData(Name = "Crew Promotion", KeyValue = "CrewPromotion")]
        CrewPromotion,

        [EnumValueData(Name = "Crew Recruitment Tracking", KeyValue = "CrewRecruitmentTracking")]
        CrewRecruitmentTracking,

        [EnumValueData(Name = "Crew NTBR", KeyValue = "CrewNTBR")]
        CrewNTBR,

        [EnumValueData(Name = "Crew Benefits", KeyValue = "CrewBenefits")]
        CrewBenefits,

        [EnumValueData(Name = "Crew Cadet", KeyValue = "CrewCadet")]
        CrewCadet,

        [EnumValueData(Name = "Crew Joining Briefing", KeyValue = "CrewJoiningBriefing")]
        CrewJoiningBriefing,

        /// <summary>
        /// VMSBirthday and CrewBirthday are likewise separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "VMS Birthday", KeyValue = "VMSBirthday")]
        VMSBirthday,

        [EnumValueData(Name = "Crew Birthday", KeyValue = "CrewBirthday")]
        CrewBirthday,

        [EnumValueData(Name = "Crew Certificate", KeyValue = "CrewCertificate")]
        CrewCertificate,

        [EnumValueData(Name = "Certificate Summary", KeyValue = "CertificateSummary")]
        CertificateSummary,

        /// <summary>
        /// The key is spelled "MedicalInfor" exactly as the member is.
        /// </summary>
        [EnumValueData(Name = "Medical Infor", KeyValue = "MedicalInfor")]
        MedicalInfor,

        [EnumValueData(Name = "Crew Doc Scan", KeyValue = "CrewDocScan")]
        CrewDocScan,

        [EnumValueData(Name = "Reinstatement", KeyValue = "Reinstatement")]
        Reinstatement,

        [EnumValueData(Name = "Crew Award Certificate", KeyValue = "CrewAwardCertificate")]
        CrewAwardCertificate,

        [EnumValueData(Name = "Food Certificate", KeyValue = "FoodCertificate")]
        FoodCertificate,

        /// <summary>
        /// Last member, value 29; categories appended after it keep earlier numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Crew Medical", KeyValue = "CrewMedical")]
        CrewMedical
    }
}
