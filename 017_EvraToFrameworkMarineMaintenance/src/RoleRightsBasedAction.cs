namespace EvraTo.Framework.MarineMaintenance
{
    /// <summary>
    /// class RoleRightsBasedAction
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// AddCertificateMaintainer
        /// </summary>
        public const string AddCertificateMaintainer = "A4138CFE-0A42-4A91-A493-70A09FE2019F";
        /// <summary>
        /// GenericJobMaintainer
        /// </summary>
        public const string GenericJobMaintainer = "E926EDFA-A12D-474F-A487-A2F758329CB8";
        /// <summary>
        /// DrillMaintainerActivateControl
        /// </summary>
        public const string DrillMaintainerActivateControl = "6705C7D1-D53E-4346-96D2-D02EF3716DC7";
        /// <summary>
        /// DrillMaintainerVesselMappingTab
        /// </summary>
        public const string DrillMaintainerVesselMappingTab = "F0312A44-4B98-442C-8DC5-1EF8CE3359F7";
        /// <summary>
        /// EditCertificateMaintainer
        /// </summary>
        public const string EditCertificateMaintainer = "4A1FAFE3-5EDA-4D27-BF70-AEDE6EC7CD86";
        /// <summary>
        /// DeleteCertificateMaintainer
        /// </summary>
        public const string DeleteCertificateMaintainer = "A3278B6B-2AA6-4C06-8229-B45A0DBD105B";
        /// <summary>
        /// AddSeempTarget
        /// </summary>
        public const string AddSeempTarget = "08EE1577-26B8-4E4E-9B89-570B952F8E51";
        /// <summary>
        /// EditSeempTarget
        /// </summary>
        public const string EditSeempTarget = "656325E0-843A-44E0-9CFE-8A34CB3D9111";
        /// <summary>
        /// ToggleCriticality
        /// </summary>
        public const string ToggleCriticality = "719A31A4-B539-4C48-8D7C-3496CC12BB42";
        /// <summary>
        /// ToggleHSERequirements
        /// </summary>
        public const string ToggleHSERequirements = "023BB7C7-AFE6-48E2-88EC-5E75BC56587C";
        /// <summary>
        /// ToggleVesselApprover
        /// </summary>
        public const string ToggleVesselApprover = "FED63376-8B68-4304-A2A6-969F0EA386D8";
        /// <summary>
        /// ToggleOfficeApprover
        /// </summary>
        public const string ToggleOfficeApprover = "2895E150-1D02-40EF-83E2-D4032234552E";
        /// <summary>
        /// ScheduleBasedOn
        /// </summary>
        public const string ScheduleBasedOn = "6559AA8A-8192-465A-AC1C-91E194761273";
        /// <summary>
        /// ToggleIntervalType
        /// </summary>
        public const string ToggleIntervalType = "1F5B0D4B-E200-4105-8770-4C2A34C4A5C0";
        /// <summary>
        /// EditCalendar 
        /// </summary>
        public const string EditCalendar = "F2A3CE88-3E51-4D8D-9577-01AEABBA609A";
        /// <summary>
        /// MaintainerAddDrillAndCampaign
        /// </summary>
        public const string MaintainerAddDrillAndCampaign = "C51D1E8D-6DC6-4492-880E-9D747D6B3258";
        /// <summary>
        /// MaintainerEditDrillAndCampaign
        /// </summary>
        public const string MaintainerEditDrillAndCampaign = "31689DFF-1741-4DA4-A411-85089C71924C";
        /// <summary>
        /// MaintainerDeactivateDrillAndCampaign
        /// </summary>
        public const string MaintainerDeactivateDrillAndCampaign = "CCDE5BCF-CCA9-4450-839A-7575B4004D11";
        /// <summary>
        /// AddTemplate
        /// </summary>
        public const string AddTemplate = "C6E0E73C-B9E6-4037-BC00-4BB82B331C81";
        /// <summary>
        /// EditTemplate
        /// </summary>
        public const string EditTemplate = "177A4526-4CB4-444B-AD12-15508172ECAA";
        /// <summary>
        /// Submit Template
        /// </summary>
        public const string SubmitTemplate = "6499E109-11BF-4E29-A164-1268E5EDACE6";
        /// <summary>
        /// ActivateTemplate
        /// </summary>
        public const string ActivateTemplate = "797F72BB-49E1-42D3-839E-D55702E33AC5";
        /// <summary>
        /// DeactivateTemplate
        /// </summary>
        public const string DeactivateTemplate = "9E2E6C6E-A336-4B19-B79D-D4110005649B";
        /// <summary>
        /// RARequiredForPMSTasks
        /// </summary>
        public const string RARequiredForPMSTasks = "F54698E8-0428-4708-A961-6CFF53D4D49B";
        /// <summary>
        /// CopyInspectionTemplate
        /// </summary>
        public const string CopyInspectionTemplate = "F1E1BC81-E753-4B9B-BA29-579C37DBAD28";
        /// <summary>
        /// MapQuestionInspectionType
        /// </summary>
        public const string MapQuestionInspectionType = "EEBEE7C3-CEF1-4A8F-B03C-DC6AE5D67ECE";
        /// <summary>
        /// UnmapQuestionInspectionType
        /// </summary>
        public const string UnmapQuestionInspectionType = "B9BD20E5-2FCE-4708-A771-CF8C626A09A4";

        /// <summary>
        /// InspectionTypeMapOfficeRoles
        /// </summary>
        public const string InspectionTypeMapOfficeRoles = "C608B302-41E1-483C-8B47-E6AB6BB0CF74";

        /// <summary>
        /// Unmap Office Role
        /// </summary>
        public const string InspectionTypeUnmapOfficeRoles = "4DB1D48C-9A31-4B16-87E8-6D3EE34537E1";

        /// <summary>
        /// InspectionTypeMapVesselRoles
        /// </summary>
        public const string InspectionTypeMapVesselRoles = "CDE391A7-E991-4D93-9CC3-7E797FC5C517";

        /// <summary>
        /// InspectionTypeUnmapVesselRoles
        /// </summary>
        public const string InspectionTypeUnmapVesselRoles = "CEEE438D-E3A0-4C6F-AF13-1324EA492B69";
        /// <summary>
        /// CIIMaintainerAddEdit
        /// </summary>
        public const string CIIMaintainerAddEdit = "23CFFB7F-C652-4D15-B3DA-1AF8948582AF";
        /// <summary>
        /// EditCertificateNumber
        /// </summary>
        public const string EditCertificateNumber = "22C7C43E-BCD9-4EAA-BE24-35AD3FF24D10";
        /// <summary>
        /// InspectionTypeVesselMappingControl
        /// </summary>
        public const string InspectionTypeVesselMappingControl = "D0D8116F-48EE-454C-9E45-522EEA27F7E7";
        /// <summary>
        /// DeactivateAdditionalDetails
        /// </summary>
        public const string DeactivateAdditionalDetails = "46CB9FF5-D8B1-48A1-93D0-BB4FE7A18F80";
        /// <summary>
        /// EditAdditionalDetail
        /// </summary>
        public const string EditAdditionalDetail = "0854DA37-B160-4ABE-8716-44B35553E0CC";
        /// <summary>
        /// AddAdditionalDetail
        /// </summary>
        public const string AddAdditionalDetail = "9496E58D-17CE-48F4-80ED-AD1834EA94E5";
        /// <summary>
        /// EditEventMapping
        /// </summary>
        public const string EditEventMapping = "1058D092-DEC4-40FF-8058-6D6A84334B19";
        /// <summary>
        /// AddEdventMapping
        /// </summary>
        public const string AddEdventMapping = "E9B9F7B2-5814-4F9E-BF98-8048B212E970";
        /// <summary>
        /// View
        /// </summary>
        public const string SpareExplorerViewSpare = "937C2709-0C5A-4BE5-8447-AAC57E251BD5";
        /// <summary>
        /// Bulk spare copy tun/ library button rights
        /// </summary>
        public const string SpareExplorerCopySpares = "3B211C7D-0593-4AED-B566-D344C2D84003";
        /// <summary>
        /// AddEditPrimaryCharter
        /// </summary>
        public const string AddEditPrimaryCharter = "DBC35C37-14B8-4448-AA5E-3A6A0AFBC744";
        /// <summary>
        /// DeletePrimaryCharter
        /// </summary>
        public const string DeletePrimaryCharter = "E4C17168-1FE1-4618-BD02-FA6F2CBB2E66";
        /// <summary>
        /// PushJobChangesToVessel
        /// </summary>
        public const string PushJobChangesToVessel = "73EB00E5-4B34-4AAA-AB05-5E3A4A6D86FF";

        /// <summary>
        /// AddMOCLibrary
        /// </summary>
        public const string AddMOCLibrary = "A118FDE4-CC97-4D4A-A884-55D1925C60E6";
        /// <summary>
        /// EditMOCLibrary
        /// </summary>
        public const string EditMOCLibrary = "489RENTEVIA3C-F065-4C4C-9B4C-A40A1BF2A809";
        /// <summary>
        /// ActivateDeactivateMocLibrary
        /// </summary>
        public const string ActivateDeactivateMOCLibrary = "9549C8A2-ECB8-4CCE-97C3-3D8F0DD6BA3A";
        /// <summary>
        /// MapMOCLibrary
        /// </summary>
        public const string MapMOCLibrary = "1E748B36-D7EE-4DE8-BAFD-CE2A37A32D26";

        /// <summary>
        /// CompleteMOCTemplate
        /// </summary>
        public const string CompleteMOCTemplate = "EF7E9806-B26B-48B5-9D3B-9C5051CDD60E";
        /// <summary>
        /// PortMaintainerUpdateTransferLocation
        /// </summary>
        public const string PortMaintainerUpdateTransferLocation = "411C9437-A123-4E38-B37F-DEAABA56CD3B";
        /// <summary>
        /// PortLocationMaintainerAdd
        /// </summary>
        public const string PortLocationMaintainerAdd = "5089A026-40C5-410D-AAF9-4524D117F218";
        /// <summary>
        /// PortLocationMaintainerEdit
        /// </summary>
        public const string PortLocationMaintainerEdit = "BE670A48-8BE5-44D1-B4BE-7FFF0016E8D7";
        /// <summary>
        /// PortLocationMaintainerActivate
        /// </summary>
        public const string PortLocationMaintainerActivate = "39C45E0B-29BA-45C9-A93B-596C218246C5";
        /// <summary>
        /// PortLocationMaintainerDeActivate
        /// </summary>
        public const string PortLocationMaintainerDeActivate = "5232A638-34CC-4FBB-B5E7-24BFB5B5C3D6";
        /// <summary>
        /// PortLocationMaintainerAddPortAlert
        /// </summary>
        public const string PortLocationMaintainerAddPortAlert = "2213ED2C-2CBA-43AD-8297-798488D97875";
        /// <summary>
        /// PortLocationMaintainerEditPortAlert
        /// </summary>
        public const string PortLocationMaintainerEditPortAlert = "A8DE4C68-6307-468C-A1EC-7083E50F1321";
        /// <summary>
        /// ReviewPortAlert
        /// </summary>
        public const string ReviewPortAlert = "D835A1B4-2163-4EC4-8A44-9801F591844A";

        /// <summary>
        /// PortLocationMaintainerDeletePortAlert
        /// </summary>
        public const string PortLocationMaintainerDeletePortAlert = "FAA4FF26-8C50-4A50-992C-E01D668483ED";
        /// <summary>
        /// PortLocationMaintainerMapCompany
        /// </summary>
        public const string PortLocationMaintainerMapCompany = "5D19F640-924B-439E-B32B-D7E4952325C5";
        /// <summary>
        /// PortLocationMaintainerUnmapCompany
        /// </summary>
        public const string PortLocationMaintainerUnmapCompany = "66E3AD9E-C064-4E95-95A2-228ECC607BAA";
        /// <summary>
        /// PortLocationMaintainerAddShipYard
        /// </summary>
        public const string PortLocationMaintainerAddShipYard = "A10B253A-50F2-46DE-8C0D-F2D205F76F7B";
        /// <summary>
        /// PortLocationMaintainerUpdateShipYard
        /// </summary>
        public const string PortLocationMaintainerUpdateShipYard = "72E18A57-8EE6-454B-8F30-E8F0D8705BA5";
        /// <summary>
        /// PortLocationMaintainerDeleteShipYard
        /// </summary>
        public const string PortLocationMaintainerDeleteShipYard = "56F68405-0BC1-4B35-8A6B-FF3CEB6BF544";

        /// <summary>
        /// AlertMaintainerActivateDeactivate
        /// </summary>
        public const string AlertMaintainerActivateDeactivate = "7AE589BD-9FF9-452F-BD39-63BCCF656C55";
        /// <summary>
        /// AddEditDeleteActivateDeactivateJsaLibrary
        /// </summary>
        public const string AddEditDeleteActivateDeactivateJsaLibrary = "AEA875E4-71DF-4A58-93A1-BFA3C503070D";
        /// <summary>
        /// viewjsalibrary
        /// </summary>
        public const string ViewJsaLibrary = "F0B5D53F-FE4D-4A95-9508-D9F0809A4C1D";
        /// <summary>
        /// Add component
        /// </summary>
        public const string AddComponent = "BBFFE163-91D7-449E-ABE2-D8A6D2F3A768";
        /// <summary>
        /// Edit component
        /// </summary>
        public const string EditComponent = "8B75BEE9-CAEC-4DBA-94A3-5828B065FED3";
        /// <summary>
        /// Delete component
        /// </summary>
        public const string DeleteComponent = "4E791680-DF71-470C-84B0-941E0165C9A0";
        /// <summary>
        /// Copy component
        /// </summary>
        public const string CopyComponentToVessel = "EE0C3183-1F2E-42AF-8C33-656BF3A329E3";
        /// <summary>
        /// Go to parent component
        /// </summary>
        public const string CopyParentComponent = "AD05BDDE-48A9-44DA-9D70-2FCB287CBB96";
        /// <summary>
        /// component copy to another vessel
        /// </summary>
        public const string CopyComponentToAnotherVessel = "7AEDC761-F507-446A-AFAA-493A1E455953";
        /// <summary>
        /// CopyComponentToLibrary
        /// </summary>
        public const string CopyComponentToLibrary = "0A932BB0-52CF-4EC2-B3BD-B43755D55BEF";

        /// <summary>
        /// MaintainerAddSpare
        /// </summary>
        public const string MaintainerAddSpare = "533087BC-FA5B-441B-960C-9AEA888DBF5B";
        /// <summary>
        /// SpareMaintainerBulkImport
        /// </summary>
        public const string SpareMaintainerBulkImport = "DBAE2526-37C7-414E-BBD5-67852AB7829C";

        /// <summary>
        /// AddEditDeleteChecklistQuestion
        /// </summary>
        public const string AddEditDeleteChecklistQuestion = "A997E78D-9C8F-4BCE-AC43-36F3D704875F";
        /// <summary>
        /// View Checklist Question
        /// </summary>
        public const string ViewChecklistQuestion = "E6247EC0-8CD7-42C1-9C4A-F13322D76386";
    }
}
