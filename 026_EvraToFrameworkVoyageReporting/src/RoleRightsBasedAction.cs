/*
 * Named string constants, one per voyage-reporting action such as creating a voyage, editing a
 * bunker or signing off a document, so other code can name an action instead of repeating its
 * identifier string. There is no behaviour or state, only public const fields. Because they are
 * const, each value is copied into any assembly that references it when that assembly is compiled,
 * so changing a value takes effect there only after those assemblies are rebuilt.
 */
namespace EvraTo.Framework.VoyageReporting
{
    /// <summary>
    /// Nothing here needs an instance, so members are read through the type name, as in
    /// RoleRightsBasedAction.CreateVoyage.
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Each value must stay unique across the class, since two names sharing one string could
        /// not be told apart by code that works with the value.
        /// </summary>
        public const string CreateSeaPassage = "8CE4FDE0-679D-4B08-B068-2DE3CE7A015F";
        public const string CreatePortCallLocation = "291DB740-21C8-46A7-8F1C-309157F7A2EB";
        public const string CreateCarterCruise = "2DC4D636-453C-40DE-B883-510A051E441A";
        public const string CreateVoyage = "AF271EA5-CB98-42FF-BF81-2994D52FCBD3";
        /// <summary>
        /// VoyageSetup and EditVoyageSetup further down are separate identifiers, so holding one
        /// right does not imply the other.
        /// </summary>
        public const string VoyageSetup = "127DEEDB-0DA8-4CD1-ADD1-47F37494A6A5";
        public const string EditSeaPassage = "05B138A2-8C72-4D97-B2CF-3854CAAAE943";
        public const string EditPortCallLocation = "1D448A9F-3724-4418-87F5-071AE2F2F8D0";
        public const string EditCharterCruise = "FBD6EDD5-10A1-4366-B747-6B83D8172DFD";
        public const string VerificationHistory = "800FCEBE-5D36-4468-816F-0E9160A82027";
        public const string SignOffDocument = "3710C447-E021-4FE2-BF89-C9BEEEF02613";
        public const string EditVoyage = "F0E941AA-FE36-44E4-B3C0-1BEE1CC765A3";
        /// <summary>
        /// DeleteActivity is one general entry, while DeleteSeaPassageEvent and DeletePortCallEvent
        /// below are separate, narrower entries.
        /// </summary>
        public const string DeleteActivity = "7546F303-9B73-422A-B7E6-13F7A7804C2C";
        public const string AddStatementOfFacts = "A70AE832-3973-405E-B934-DC16E882CB51";
        public const string EditStatementOfFacts = "65297D9A-4C5E-482C-8D78-41BA22D2F6EE";
        public const string AddBunker = "0DFF9FA6-6769-421B-9FD0-8E915A284623";
        public const string EditBunker = "2D4C6C6B-47C4-4336-A8DC-321892BCAA37";
        public const string DeleteBunker = "5D95344D-E7A5-43C4-B365-627418504227";
        public const string AddSeaPassageEvents = "B4AAB232-143D-4067-8D7E-CD21E697988D";
        public const string EditSeaPassageEvents = "8BF154DB-D28F-4278-8168-7403AA89381F";
        /// <summary>
        /// DataCorrection and DataCorrectionAuditLog are distinct values, so the correction action
        /// and its audit log are named apart.
        /// </summary>
        public const string DataCorrection = "517A9678-4A0A-40DB-A303-CBBC8C45B351";
        public const string DataCorrectionAuditLog = "ECC2D472-DF15-4ADC-A698-B90DC42ADEFE";
        public const string DeleteSeaPassageEvent = "D15B5313-2340-4407-8933-6FA3064D11BE";
        public const string DeletePortCallEvent = "A32F1738-B7A8-4CC9-8029-4FCC3AF3043A";
        public const string EditVoyageSetup = "212A2CF1-4AD0-4076-943E-92520712C7D5";
        public const string ShowAdvancePortPlanningMenu = "E4BDC51C-1117-48E3-BA4D-1806795ED83A";
        public const string EditProjectCargoCheckBox = "56EB8469-6C85-4113-B9A7-68DB19BCE670";
        public const string PerformanceInsights = "3DCA37C0-852C-46CD-A394-9D99EB3C3E91";
        public const string ImportXml = "F78818DE-4AA6-41B1-98B0-197AE8A742BC";
        public const string AcknowledgeAlert = "C417E7AD-50E5-4D77-A778-D41BC1EF4F4C";
        public const string AddEditDeleteCII = "7175F818-994C-4B0D-8633-662A9282BCD3";
        public const string ImportCIICorrection = "46C42C86-941F-42E6-8148-34D56B0D89A0";
        public const string VesselDigitalVerification = "E7AB54EC-3C5B-4685-A40D-91D7B90E4737";
        public const string OfficeDigitalVerification = "3C996A57-8A01-46BD-BD43-7FF311C1EFEF";
        /// <summary>
        /// Tab-level entries such as DigitalVerificationTab and CIITab sit beside the action
        /// entries inside those tabs, each with its own value.
        /// </summary>
        public const string DigitalVerificationTab = "F47199E6-4855-4B57-B457-4F8F98396A33";
        public const string AddCargoDischargeSetup = "9A04DD06-7138-46E5-88E3-A3684FF8A282";
        public const string DigitalVerificationSetup = "7D7B3CBE-D1FF-48A1-A5E5-51D45F5DF8FB";
        public const string CIITab = "1C88997D-E1DC-4106-9FFF-ACBD41E65CAD";
        public const string AcknowledgeOfficeRemarks = "928704F2-43D7-4248-9FF3-E477670210D3";
        /// <summary>
        /// The three dashboard entries that follow are named individually, so each dashboard list
        /// has its own value.
        /// </summary>
        public const string DigitalVerificationDashboardPendingToSubmit = "9F05RENTEVIA8-2458-4FD2-A90A-157C7C7C3173";
        public const string DigitalVerificationDashboardSubmissionFailed = "AC5B870C-A21D-4214-984A-51EEEA90B14F";
        public const string DigitalVerificationDashboardActivitiesForClarification = "11375BD2-F8B4-49D0-B96D-51E76A06ACE3";
        public const string NotApplicableForVerification = "F8771668-4296-43D4-85A9-7356AF5DB863";
        /// <summary>
        /// The certificate entries form their own group, with separate add and delete values
        /// alongside the office and vessel views.
        /// </summary>
        public const string VerificationCertificate = "CA6892B1-5306-4FC1-8F8B-2FB571D42B90";
        public const string VerificationCertificateAdCertificate = "04669F0D-BC38-444A-B894-1EAA05DA146E";
        public const string VerificationCertificateDeleteCertificate = "825C66C8-159C-473D-ACE2-428A4EAE9F1D";
        public const string VesselVerificationCertificate = "0686D1C7-3954-4EC7-84A3-2CAF634FF53D";
        /// <summary>
        /// Launch/return events keep view apart from add/edit and delete, so viewing carries its
        /// own value.
        /// </summary>
        public const string AddEditLaunchReturnEvent = "9BD34E9A-0C06-45EC-83D4-B73EE462CB10";
        public const string ViewLaunchReturnEvent = "D46E1427-4944-4E2F-948E-F8BC70F5851B";
        public const string DeleteLaunchReturnEvent = "329ED2B7-E2FF-4D5A-8243-50371195EC87";
        public const string VoyagePerformanceReport = "2EB9A8C1-3947-4811-BE4A-6C56CB57F73B";
    }
}
