/*
 * Declares a flat catalogue of public string constants, each naming one action or screen and
 * holding a value written in GUID form. The class has no methods, fields with state, or
 * constructors of its own, so there is no call order to respect and nothing is shared at run time
 * beyond the constant text itself. Callers refer to an entry by name and use its value as a key.
 * Because the entries are const, the compiler copies each value into every assembly that uses it,
 * so an edited value only reaches callers after they are rebuilt.
 */
namespace EvraTo.Framework.Common
{
  /// <summary>
  /// The class is public and not static but declares no instance members, so creating an instance
  /// yields an object with nothing on it; every entry is reached through the type name, as in
  /// RoleRightsBasedAction.ManageUser. Since the members are public, renaming or removing one
  /// breaks every caller that names it, while adding a new entry leaves existing callers untouched.
  /// </summary>
  public class RoleRightsBasedAction
  {
    /// <summary>
    /// Values are kept as strings rather than System.Guid so they can be declared const and used in
    /// switch case labels and attribute arguments, where a Guid is not allowed. A caller holding a
    /// Guid has to format it before comparing: Guid.ToString() produces lower-case hex, so for
    /// ManageUser the formatted text starts e4f1eea8- while the constant starts E4F1EEA8-, and an
    /// ordinal comparison returns false where an OrdinalIgnoreCase comparison returns true.
    /// </summary>
    public const string ConsolidatedSalesInvoicing_CreateEditInvoice = "59509D86-AECD-44E6-9ECD-72C57C3CAC64";
    /// <summary>
    /// Only the quoted value takes part in a comparison; the identifier is a compile-time alias for
    /// it. Renaming EditVesselAccountsReceivableConsolidated therefore changes nothing at run time,
    /// whereas editing its value cuts it off from any data or code that already matches the old
    /// text.
    /// </summary>
    public const string EditVesselAccountsReceivableConsolidated = "CA6A45C9-B5D0-4FB9-93B1-C69B81A2F940";
    /// <summary>
    /// Being const, the value cannot be reassigned once compiled, so it can be read from any thread
    /// without locking and no caller can alter what another caller sees.
    /// </summary>
    public const string ProcurementLogistic = "AEE81327-458E-4B16-B6C3-0BB4C733A9D2";
    public const string AddEditDefaultHfm = "AF747DFF-6AC5-4F14-A3F1-7993E6C0B59C";
    public const string DeleteStockLocationDetail = "BEAE1403-1024-4678-A1AC-01C2F14898BD";
    /// <summary>
    /// Nothing but the string reaches a comparison, so if two entries were given the same value a
    /// check on either would pass for both. A new entry therefore needs its own freshly generated
    /// value rather than one copied from a neighbouring line and edited by hand.
    /// </summary>
    public const string WorkingList = "EE4F0D6F-E706-4117-B819-0B27F5D98223";
    public const string CompanySearch = "525F9DFF-8191-4E3A-845B-266F77CFA2E7";
    public const string VesselManagementDetails = "AF2768F1-F89E-4C55-8DD4-8705EE660B98";
    /// <summary>
    /// CreatePOInvoice is a separate key from the vessel and entity invoice-management keys further
    /// down; its value matches none of theirs, so holding it does not satisfy a check made on any
    /// of them.
    /// </summary>
    public const string CreatePOInvoice = "F65D35BA-571D-48FF-95DF-BC360E644CA0";
    public const string LinkSupplier = "9493D0D1-643E-4B82-8716-E2CB3AEF034E";
    public const string BuyerResponsibilities = "78742C2D-273F-464D-9D31-3C204BB4D1CC";
    public const string VesselResponsibilities = "FBA8A3C3-66A7-413E-8C13-621D4EBC506A";
    public const string ChaseMaintainer = "59491DFF-6714-4664-B17D-F8DB4711682A";
    /// <summary>
    /// ContractMaintainer here and Menu_ContractMaintainer further down hold different values. A
    /// right recorded under one does not answer a check on the other, despite the shared stem in
    /// their names, so a caller must pick the exact entry it means to test.
    /// </summary>
    public const string ContractMaintainer = "D2892A43-88CE-41BB-84C7-D4A7BAC4009E";
    public const string AccessRole = "697B13AA-65C5-4D8D-941A-A0E6A14BFE55";
    /// <summary>
    /// Entries whose names suggest administrative reach, such as AccessRole, EnableElevatedAccess
    /// and ManageUser, are declared in exactly the same way as every other entry. The class gives
    /// them no priority or implied grants; any difference in how they are treated comes from the
    /// code that reads them.
    /// </summary>
    public const string EnableElevatedAccess = "395FA9B4-197E-4A96-812C-01A375FAADE8";
    public const string ManageControls = "3F7958F0-D687-40D8-9A3E-88542F909B94";
    public const string ManageFleet = "41083600-0A18-406B-91A7-6462066DF4BA";
    public const string ManageModule = "817E53CC-9D4C-44C7-B8B6-C3226D6F0F6B";
    public const string ManageUser = "E4F1EEA8-3B61-4833-BF97-277EC3C2CCD6";
    /// <summary>
    /// The Menu_ prefix is part of the identifier only. The entries carrying it are plain strings
    /// of the same kind as the rest, and the class attaches no behaviour, grouping or ordering to
    /// the prefix; the order of declaration has no effect on any value.
    /// </summary>
    public const string Menu_ShowRequisitionStage = "6FC1665B-6D01-493E-8BA9-6A8D696D503B";
    public const string Menu_ShowPurchaseOrdersStage = "7DF38475-107B-41AC-ACE3-3007ECC31DFD";
    public const string Menu_ShowFreightOrdersStage = "60FD94FB-810E-4971-B53D-6522D93271C1";
    public const string Menu_ShowEnquiriesStage = "B7A0618B-8640-4AAA-860E-A4BBA9A96997";
    public const string Menu_ShowAuthorisedEnquiriesStage = "F87127A5-9648-4BBF-B768-087AB1218B61";
    public const string Menu_ShowInvoiceComparator = "0FD9392D-5D13-4CF4-9C8F-D14A61B9044C";
    public const string Menu_EntityInvoiceManagement = "BE8A7858-6EB9-43F7-9ABF-1BB3FBFE65DE";
    /// <summary>
    /// EntityInvoiceManagement_CreateInvoice and CreateEntityInvoice on the next line are two keys
    /// with different values. Code that tests one does not see the other, so both must be checked
    /// if either is to be accepted.
    /// </summary>
    public const string EntityInvoiceManagement_CreateInvoice = "DC2E07AC-5437-4696-8C98-7B4D3EB7FB5C";
    public const string CreateEntityInvoice = "A2F13A70-281B-4D23-A7DA-E579FC67F761";
    public const string Menu_ShowInvoiceManagement = "20A9E7CC-D278-42C3-AA0A-E3058A1874D8";
    /// <summary>
    /// VesselInvoiceManagement_CreateInvoice and VesselInvoiceManagement_CreateMultiInvoiceNonPo
    /// further down share a name prefix but not a value, so each one has to be tested on its own.
    /// </summary>
    public const string VesselInvoiceManagement_CreateInvoice = "C60AD8BA-82CA-456E-AAEF-FCF1213B971A";
    public const string Menu_ShowVesselGeneralLedger = "C585D9C3-5ADE-42DE-B8CE-9672B4C03217";
    public const string Menu_ShowVesselPurchaseLedger = "14438CE6-B34B-4A09-A277-FE9A0F3D03B4";
    public const string Menu_ShowVesselDisbursementLedger = "2E806D51-97CD-4DB1-BA15-4CD8A0632C10";
    public const string Menu_ShowEntityGeneralLedger = "8D34B9D1-1538-49E1-91E6-61573F93DF5C";
    public const string Menu_ShowEntityPurchaseLedger = "5DF2C47A-3D2E-4B46-A1ED-4C5B523F93DE";
    public const string Menu_ShowSalesLedger = "7E455F5C-7716-4FFF-8964-5BF9333A1F46";
    public const string Menu_ShowEntityDisbursementLedger = "7192DC4F-6CAB-4982-8767-F7497A8A5297";
    public const string Menu_ShowEntityProjectLedger = "B77C4F75-66AC-4C83-8B33-43A9B9CCBC76";
    public const string Menu_ShowAccountsPayableListing = "018B60F4-E9A5-4823-B8A9-B8EA8E1A3DE2";
    public const string Menu_ShowAccountsPayableOverview = "63A0D3F9-C311-45A8-A5EA-9830BE676739";
    public const string Menu_ShowEntityAccountsPayable = "F438C236-EE9E-410E-BAF5-92449493E705";
    public const string Menu_ShowVesselAccountsPayablePaymentRunEnquiries = "5EB384D5-4DD1-47DD-A891-5E44F42FE341";
    public const string Menu_ShowEntityAccountsPayablePaymentRunEnquiries = "38F05F15-9E41-44E3-8C04-56291F66D150";
    public const string Menu_ShowElectronicPaymentAdministration = "993E78CE-F690-4392-86D2-A276766DF491";
    public const string Menu_ShowEntityAccountsReceivable = "1BFBF486-057B-414B-AF54-8ECD4ABF5593";
    public const string Menu_ShowVesselAccountsReceivable = "8F346966-EAAF-4B83-80CC-488621D55CCF";
    public const string Menu_ShowInvoiceOperations = "F9E177E1-1886-4E84-9230-17014B91B3E8";
    public const string Menu_ShowAdministrativeTools = "41B022BF-1BD0-4434-860B-14FBFA857967";
    public const string Menu_ShowManageSchedule = "2076A4DC-509F-4EFC-87B7-FA9FA5A5E58B";
    public const string Menu_ShowVesselAccountingCompany = "74344E9F-C8F5-4C7A-B73B-90EFEF679386";
    public const string Menu_EntityAccountingCompany = "20C6A679-0779-49BF-B5F3-80581EDB291E";
    public const string Menu_ShowEntityChartOfAccounts = "4487FFC1-98A3-4FC3-9351-8E6B3E023CCB";
    public const string Menu_ShowVesselChartOfAccounts = "AF6F04AF-D111-40E6-87F3-9259762EF6DB";
    public const string Menu_ShowCurrencyRateMaintainer = "09DB211A-48E0-4583-B8FF-C2CD32EDA8FD";
    public const string Menu_ShowTaxCodes = "84A6F7D7-2313-403B-90CC-44135FE1034A";
    /// <summary>
    /// Menu_ShowAuxiliaryMaintenance and the entity-prefixed auxiliary and flag maintenance entries
    /// further down are unrelated values; adding the word Entity to a name creates a distinct key,
    /// not a variant of this one.
    /// </summary>
    public const string Menu_ShowAuxiliaryMaintenance = "BA15E4A9-8AA5-4910-B794-A346432999ED";
    public const string ApproveLogBook = "390CFF2A-D611-4875-A9BE-4EFC4DBCFD9F";
    public const string EngineLogBookManageParameters = "3BCFB5E0-9AB3-49CC-8D53-5248152FA458";
    public const string EngineLogBookFetchDataEMS = "CE3A20F3-1A55-4659-A726-A9C080BB6E9E";
    public const string InitiateLogbook = "DA443F53-9989-4998-B5D6-4AC7B859239B";
    public const string CompleteLogbook = "727537C0-4F43-4AD4-BEA5-3F4B855E39C1";
    public const string AddPurchaseOrderAttachments = "81E844F8-E099-4C7A-9651-3196DFF0E1D5";
    public const string EditPurchaseOrderAttachments = "BFFC0DAE-0B11-4968-B040-FA7E0CBF17F5";
    public const string DeletePurchaseOrderAttachment = "7851487F-E73F-4592-9274-E4DAD77404B2";
    public const string Menu_CreditNoteReasonAR = "FECD626F-F399-416A-AC28-8E23CE68AAA1";
    public const string Menu_CrewSearch = "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5";
    public const string Menu_CrewList = "A27FE265-0908-4C03-802E-0A3ADE19EBDF";
    public const string Menu_DocumentMaintainer = "C1812C90-D9EC-46E5-9C2A-9EA87774DBFF";
    public const string Menu_RankMaintainer = "213C3CD9-3276-41B9-971F-9A033A02DEEC";
    public const string Menu_ContractMaintainer = "6CC15769-B5CF-4826-8A38-F3B0775B6836";
    public const string Menu_PayscaleTemplateMaintainer = "8FB81E6A-5F2E-4692-8FCC-0FE9D1FF7CFE";
    public const string Menu_WageScaleMaintainer = "CE5C205A-77FD-4429-93E5-7DAD1B4C7725";
    public const string Menu_TaskManager = "B0E01844-F9AC-47EE-9466-BACE17DBA9DC";
    public const string Menu_DocumentVerification = "1B6EEB48-5994-4AEB-9EF4-554C2256A366";
    public const string Menu_CertificateMaintainer = "59289428-456E-4414-ADB1-20C0ECC280A9";
    public const string Menu_ComponentMaintainer = "74B8392E-4B31-4ECC-9341-C8E6D0893A27";
    public const string Menu_DrillsAndCampaignsMaintainer = "EC2B782A-3F70-401A-BC07-D4D50B58A6B3";
    public const string Menu_GenericRiskAssessment = "30136040-33B9-4833-A43D-36922B352050";
    public const string Menu_GeneratedFormsMaintainer = "01A8F85B-89DE-4E6C-90F3-05875810911A";
    public const string Menu_HODOverview = "BB2A56EF-D4F9-4C12-BD24-854EEAFCF8BC";
    public const string Menu_Crew = "15A868A7-1609-4D96-900E-7DE6AE1D652A";
    public const string Menu_ComponentRotation = "4AC9457B-8E2C-4D0C-A3C0-F362FF3C4A6D";
    public const string Menu_CounterReadings = "D094749E-8DF9-4816-B53D-2B49A8522F9A";
    public const string Menu_Jobs = "9BFA0E83-09CB-4A06-BE26-33F9412B15F9";
    public const string Menu_ReportForms = "8F1958ED-2CA7-4BB7-9432-28C9D4595F93";
    public const string Menu_WorkBasket = "0399CE5B-96EC-480D-82CD-06C2EA3D3336";
    public const string Menu_WorkHistory = "BB965726-6348-4270-8220-C9DD3914D57F";
    public const string Menu_Components = "319ED327-5E61-4DC0-B360-B9DB1A370170";
    public const string Menu_ConsumablesAndSpareParts = "512A20C3-ED06-45A9-AAE5-E1E21A381991";
    public const string Menu_Orders = "50DF7E9F-2F29-43D8-AB06-4691BEDF4242";
    public const string Menu_NewOpportunities = "BAD7A08A-B295-4F0C-A395-B9D31F3ED171";
    public const string Menu_ShowConfigureRateSchedule = "DAC01C61-C254-4DA6-BAA7-2FE2442745AC";
    public const string Menu_ShowSalesInvoiceTemplate = "0414C1F0-20DE-4178-A2E4-C22954061FC2";
    public const string Menu_AccountsLibrary = "52D38085-FE32-4517-BB53-4807FA007C1E";
    /// <summary>
    /// Menu_MasterChartOfAccounts is distinct from the vessel, entity and client chart-of-accounts
    /// entries listed elsewhere. A check on the master entry is not met by holding any of those,
    /// because the comparison sees only the differing strings.
    /// </summary>
    public const string Menu_MasterChartOfAccounts = "FEB1DFF0-AE88-413D-8CB5-BE6BFCBF7C6A";
    public const string Menu_ContractTemplateMaintainer = "EA063F25-FC92-451A-9B34-36445AACB13F";
    public const string Menu_AppraisalMaintainer = "E7F2A0E2-0B2F-4B30-8874-AC0390FA5E60";
    public const string Menu_VesselClientChartOfAccounts = "1DA165DA-7671-4369-9AB5-65DC1946CC81";
    public const string Menu_EntityClientChartOfAccounts = "70CD1806-F983-4C11-8976-D37B0BAA0709";
    public const string Menu_MaintainTaxCode = "91E444D8-A125-459A-B205-6928315BB3C5";
    public const string Menu_VesselCompanyBank = "1722C630-065F-4D03-B2FD-663BD03A9D59";
    public const string Menu_VesselAccountController = "4D913D59-AB86-44E3-A1F7-5BB02539C5AA";
    public const string Menu_VesselRollAndClear = "3C67F853-9689-4E50-AA78-6B1D45732277";
    public const string Menu_VesselInvoiceAccrual = "174ACB7A-E27F-463D-8C31-89F463B5B46B";
    public const string Menu_EntityInvoiceAccrual = "E03F81F7-2415-4F8F-8357-1633A24381C7";
    public const string Menu_VesselExchangeRevaluation = "CDB9CDCE-B1A6-4EED-B9D8-837161F06BFC";
    public const string Menu_EntityExchangeRevaluation = "8A22A1D6-5259-472D-ADB2-51669AA8F9C0";
    public const string Menu_EntityRollAndClear = "91B79F83-5BA6-4DE8-B503-1682ECC2BBD9";
    public const string Menu_EntityAccountController = "824D45CD-6F36-4623-9623-9253B57C37B4";
    public const string Menu_EntityCompanyBank = "BBF1D09C-DCBA-4BE9-9B7F-F5B43C0D522D";
    public const string Menu_ReplicationDetails = "7EF12C97-7694-440F-B1B7-9CFAD459A530";
    public const string Menu_EventLogs = "C7FE39DC-B630-425B-A060-CAC94750184E";
    public const string Menu_FailedRecords = "A46DA6C0-D415-4FEC-9594-C1F2B4259540";
    public const string Menu_DatabaseHealthRecord = "53FF6BF8-6C65-4DC2-9E04-70327E93688B";
    public const string Menu_RunningProcess = "8292D098-F5EC-4902-8ADB-8185E993449D";
    public const string Menu_NewRecordHistory = "E3B54DC0-04B3-477C-825B-9CCC48BD3051";
    public const string Menu_ManageSiteDetails = "B114D48E-88D6-4F91-8EC9-D53717A5A997";
    public const string Menu_FieldRelationshipDetails = "D275B3C4-4046-4CF6-B5DA-9F6073E001EC";
    public const string Menu_PackageGeneration = "7242D726-B21F-4A67-B96A-280EFA31684F";
    public const string Menu_SiteWisePackageList = "24B661C0-A24E-4E56-AC94-6B19DC198EEA";
    public const string Menu_RecordGeneration = "424BFAE1-AB6F-4B73-B72E-EB1BED18F2D8";
    public const string Menu_HUBSchedulerFrequency = "AEDBE805-0AE4-43D5-929C-7402425CD319";
    public const string Menu_ApplicationTracking = "59D64B8A-FF5F-42A9-9742-F385C40DDC67";
    public const string Menu_PackageTracking = "874CFCE8-C956-46E9-B18F-091BF9CC2F79";
    public const string Menu_DataTracking = "AA6D20BC-1AA1-4C6E-8B7C-8BC8AABB0C71";
    public const string Menu_ImportPackage = "EF83639F-E4B0-41B0-9122-5287E3EF8405";
    public const string Menu_ChangeVesselConfiguration = "E2DCD10F-BFC5-4EC0-AE86-178D21A4E0A2";
    public const string Menu_VesselDashboard = "7846D27A-C21F-4018-98AA-AA71098E8651";
    public const string Menu_ExportPackage = "76A61D3B-857E-40BF-AB94-2A6CB1378C85";
    public const string Menu_BackupDatabase = "6FF64BD2-00F2-4363-955B-ADE05D2C36EA";
    public const string Menu_TableAndFieldMapping = "90AE0450-C583-418C-96EE-4943158E288D";
    public const string Menu_ManageReplicationSyncProfile = "DB8F1776-2BC8-4B53-8BCF-353651A973E4";
    public const string Menu_PTOMCategoryMaintainer = "52E28052-ED79-4744-A556-3FAC116F628D";
    public const string Menu_PTOMTypeMaintainer = "B6E4AF79-F89A-449A-B1D4-F58045E87663";
    public const string Menu_PTOMRoleMaintainer = "54863E33-CFFC-4A26-9ABC-7B94E725DA0C";
    /// <summary>
    /// InventoryMaintainerPart and InventoryMaintainerSystemArea below are two keys with separate
    /// values, so access tied to one does not carry over to the other.
    /// </summary>
    public const string InventoryMaintainerPart = "052ED7F8-A40F-419A-B0F1-4539547FF21C";
    public const string InventoryMaintainerSystemArea = "D1BAA7CE-BF73-43CE-8B9E-DA8E312B90BD";
    public const string Menu_CrewManagement = "346RENTEVIA25-8050-4F0B-AF4F-1CB0318DC698";
    public const string Menu_CashAccount = "A00052F0-E72B-4B9D-BDF6-EDE6006234DC";
    public const string Menu_WelfareAccount = "E410A79E-88F8-4052-9A6A-82DBFA51BC2B";
    public const string Menu_SlopchestAccount = "787CECD0-1B2F-4E2D-9F69-3B34C5E2E220";
    public const string Menu_CrewEarningDeduction = "9A5F9D00-14F1-44DC-9BFC-103F5D900CB5";
    public const string Menu_Payroll = "863A674A-0B53-4C6C-B3E7-61AB24B6F02E";
    public const string Menu_PerformanceManagement = "B883F49E-4600-41E8-9209-7E7A8958C6C9";
    public const string Menu_GlobalSettings = "4BBC8F2F-6985-453B-870B-BEED0E67E033";
    public const string Menu_VesselSearch = "2DC319AA-57A6-4CC9-B5C4-C7003472B9DF";
    public const string Menu_ShowProfitAndLossReport = "3C9FE730-03C8-4F06-B1A2-3DA67662B646";
    public const string Menu_AnalysisRunningCostsDrillDown = "6910CF4C-2897-4C6D-AC5A-6D8BDDFBA036";
    public const string Menu_ShowBalanceSheetReport = "AA7593C6-2FCE-486F-95FA-8F5A4690E787";
    public const string Menu_RunningCostsDrillDown = "6C1F41C9-6AFE-4095-AE61-2B61FD70AA3F";
    public const string Menu_ShowEntityAuxiliaryMaintenance = "FFCE38D6-C7EF-4C45-B18C-EE70E58BCFCC";
    public const string Menu_ShowEntityAuxiliaryFlagMaintenance = "4344E37E-B733-4AC5-A9C5-72F1423265D3";
    /// <summary>
    /// CreateVesselPreviousYearJournal and its reversal entry on the next line each have a
    /// Consolidated counterpart further down with a different value; the consolidated and plain
    /// forms are tested independently.
    /// </summary>
    public const string CreateVesselPreviousYearJournal = "CBF3BBA8-D81D-42BB-8DCC-E91B598A223D";
    public const string CreateVesselPreviousYearReversalJournal = "E58EA554-7878-4396-8C64-6D261660A484";
    public const string EditVoyageSetup = "212A2CF1-4AD0-4076-943E-92520712C7D5";
    public const string CreateVoyage = "AF271EA5-CB98-42FF-BF81-2994D52FCBD3";
    public const string CreateSeaPassage = "8CE4FDE0-679D-4B08-B068-2DE3CE7A015F";
    public const string Menu_ShowVesselAuxiliaryFlagMaintenance = "0CAFF681-3907-4117-B025-646E1A4F66DE";
    public const string Menu_MainEnginePerformance = "0DCAD625-8AC3-48F6-8C77-83B18BA58A9F";
    public const string Menu_GeneratorPerformance = "90CB4DD2-4382-43DE-870E-35C19DFFA9FC";
    public const string Menu_ShowVesselClientReportsDefinition = "370C2361-D9E4-42C8-9CF8-F510D43420B3";
    public const string Menu_ShowVesselStandardReportsDefinition = "FC983306-C871-453F-BDA9-51F7C2D68B42";
    public const string Menu_ShowPurchaseOrderAccrual = "E870D741-E275-4CE5-95AC-433D1B69FFDA";
    public const string Menu_SEEMPMaintainer = "3BFE2E02-09AB-4E5D-B83F-55AF91B073A8";
    public const string Menu_SEEMP = "553082E3-9AD5-44F0-BBEC-852B67795A00";
    public const string Menu_EUMRV = "9FA43B52-9E8A-4879-92FA-EBE623C2851D";
    public const string Menu_BudgetMaintainer = "5865145D-72E4-4335-955E-1C32C0240F0E";
    public const string Menu_FixedInvoice = "73FF1B0E-04ED-4EC7-9E94-2D6944F18176";
    public const string Menu_MinimumSafeManning = "8D872FC8-58BE-48DE-B13E-1BED52C54A57";
    public const string ToggleIntervalType = "1F5B0D4B-E200-4105-8770-4C2A34C4A5C0";
    /// <summary>
    /// AllowControlAccountsInAccountLookup and EntityAllowControlAccountsInAccountLookup further
    /// down are separate keys. A caller working on the entity side has to test the entity entry,
    /// since its value does not equal this one.
    /// </summary>
    public const string AllowControlAccountsInAccountLookup = "E7EB0122-3D97-4ADF-8706-8BB0ED37F5CE";
    public const string Menu_RunningCostRecalculation = "AC8BC569-7D5E-4814-8169-288A9A8063AB";
    public const string Menu_CBAWageScale = "B56F58CA-C4B4-4B37-8C1A-844A2242379E";
    public const string Menu_WageScalesTypes = "70C6976C-AE55-4073-A908-9CB8D0BBF575";
    public const string Menu_TravelAirfare = "48DAE4BD-1A52-4FC9-B749-305AC9C65110";
    public const string Menu_TravelPortAgency = "E6E99148-8ACD-472F-A48F-F7B0A84AC122";
    public const string Menu_OtherCrewCost = "6AC96698-F1AB-4E6D-A557-C14F0C0B72A8";
    public const string Menu_Seniority = "542C0BAA-89DB-4175-90EB-CF167A7D7011";
    public const string Menu_ContractLength = "F0B2FF84-37E1-44CA-8F40-C9A02EAFE3A0";
    public const string Menu_ReplicationOverview = "DE8151FC-D09D-43E2-93AA-EC2CB0EFE22A";
    public const string Menu_GlobalAssumption = "690CDE4F-A186-4AD0-939B-C8FB874520F3";
    public const string Menu_VictualingAssumption = "5F357488-01E9-4CA3-AA9E-DC5063445282";
    public const string Menu_BudgetCrewCostElement = "386A4A96-54D7-4CA9-80C4-4FE2F00CD338";
    public const string Menu_CrewProjectionCost = "17A79C02-F2C8-4F3B-AFD5-BE2B0355188F";
    public const string Menu_VesselCostApprovalOverview = "6928A023-B39A-438F-B522-410D22D340B0";
    public const string Menu_EntityCostApprovalOverview = "6444A8CD-8FD6-4CAB-90DD-938D30F12A11";
    public const string AddEditCrewHours = "903FBB7F-5584-4075-B766-AEAB565E66EB";
    public const string EnableCounterReadingUpdateAccess = "B99A2CDA-7E71-46F3-BCD9-1E2CF2EEEDDF";
    public const string AppraisalDeleteObjective = "53927E67-C6E1-4C7A-82AB-7DAEA0278091";
    public const string EnableCertificateAttributeUpdateAccess = "325D1417-3E4A-4E8A-A33D-3EF8FD99055D";
    public const string InvoiceSearch = "753ABF25-523C-489F-9A3C-630470174A7A";
    public const string ShowCrewOfficeDetails = "ED2A34EC-4298-415C-9259-716ECAE562C3";
    public const string CheckCrewCompliance = "6609C9DE-BC46-4656-9CD7-C301CD5E2F71";
    public const string AddDispensation = "69B148B1-95EB-4421-963A-9C2FF7BA37D1";
    /// <summary>
    /// EditDocumentsAndCertificates is unrelated by value to AddDocumentsV2 and its edit and delete
    /// siblings further down; the overlap in wording gives no shared meaning at run time.
    /// </summary>
    public const string EditDocumentsAndCertificates = "9E8DA2C6-A819-4CDA-B7B6-DE0580571823";
    public const string NavigateInsuranceClaims = "C28325B1-AA59-464B-A004-E6E6F8818E94";
    public const string EditVesselGeneralDetails = "D0FB61DD-0073-4DC0-AF84-A83EEF72DA3E";
    public const string ShowEffectiveGroupClient = "AF709949-1479-424C-85C7-3D44FD2251CA";
    public const string Menu_CrewCellMaintainer = "00CADE36-F09A-4982-B7E4-41CA415CA152";
    public const string EditMaintenanceDetails = "2B814130-FFFB-4D7B-B499-C0C332E5F0FB";
    public const string UpdateLastScheduleTaskCounterReading = "C2933234-7D57-49A7-A90C-4351DDD6A8F2";
    public const string PendingInvoicesReport = "00FDCF95-4F24-4925-80E8-ECCDBA18BBB7";
    public const string TransferCrew = "5C40BD29-8021-4511-89E6-8EF466805D96";
    public const string ForceToDisplayIcon = "3B194E61-81D0-40DE-A5E0-27FFE034238D";
    public const string LineupsScreen = "E3349B1A-2288-4D92-A86B-38EC4AB4A45C";
    public const string AddRatingPhotograph = "9D8D8D64-872F-457D-8A2A-0A46592760C7";
    public const string Menu_NavigateToShipsureBI = "BA9189FC-844F-4A14-AF26-00D2EF441791";
    public const string Menu_NavigateToDocumentManager = "4038F89B-D063-4EAC-B905-77A88358A9A7";
    public const string Menu_NavigateToVesselWeatherAlerts = "E3918CC9-7CB3-4606-9267-1744B847D561";
    public const string OrderSearch = "DFC202BA-17C8-43BB-B3C9-062EE20E79B5";
    public const string EntityOrderSearch = "6F30B27E-B043-43EB-B265-7FE6A44E10A6";
    public const string AcknowledgeAlert = "C417E7AD-50E5-4D77-A778-D41BC1EF4F4C";
    public const string Menu_SpareForecast = "9FB29639-8335-4D9B-A27A-0CCD0556BE94";
    public const string EntityCostApproval_CreateMemo = "8A079A3C-BF31-441F-8E9E-9CDB32AC4078";
    public const string EditExternallySourcedPersonalDetails = "D3F337C4-0046-4960-93D4-A6814A6AE806";
    public const string EditExternallySourcedServiceDetails = "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC";
    public const string AllocateSpares = "BD2846FD-7822-4CF8-AC47-14010A9808EC";
    public const string VesselGeneralDetailSection = "C932D1DA-1952-4ADF-B10E-CB8FDBB9FC64";
    public const string EntityInvoiceMatchAllItems = "E041CD23-87F4-4C41-926A-3C6A90CE0F3D";
    /// <summary>
    /// EntityInterCompanyRetrieveTotalAndDryRun and EntityInterCompanyRetrieveTotal two lines below
    /// hold different values. The longer name does not contain the shorter one's key, so holding
    /// only the longer entry fails a check made against the shorter one.
    /// </summary>
    public const string EntityInterCompanyRetrieveTotalAndDryRun = "AD425153-42C0-45BB-9D02-EBD4658BCAD6";
    public const string EntityInterCompanyRunSettlement = "B880C320-98EA-4F23-B400-529DB2CE707B";
    public const string EntityInterCompanyRetrieveTotal = "CC88ADA9-60C1-41ED-9C4D-7CB06AF9310F";
    public const string EngineLogbookAddSludgeWaste = "83D440C9-2134-46EB-919D-475DA6536CCB";
    public const string EngineLogbookAddOilWaste = "389D2D1B-9371-42D7-9FA4-08635B0D2DB8";
    /// <summary>
    /// The Elb-prefixed entries sit beside the EngineLogbook-prefixed ones above, but the class
    /// links the two spellings in no way; each entry is matched only through its own value.
    /// </summary>
    public const string ElbLinkUnlinkOilWaste = "1D2341A3-47DD-406B-8EF2-45F8C7D96DDB";
    public const string ElbLinkUnlinkSludgeWaste = "60F6FEEE-87BF-40A8-AB11-B9082037EFB2";
    public const string ElbLinkUnlinkDrill = "27CA074A-7614-4523-B5C5-112729839D20";
    public const string ElbAddTest = "17D33B36-D80E-4CC1-8C5C-CC2936344A5E";
    public const string ElbDeleteTest = "6B63F2D6-2CB8-477C-A99C-B9B8EF3146FE";
    public const string ElbEditTest = "0CE12F1F-F998-4D03-AAA1-EB7CD0952FE7";
    public const string SparesCriticalCheckbox = "A8A94B94-86FF-4C60-AAFB-3CD360891947";
    public const string CrewUpdateRecruitmentStatus = "F670F189-4D20-4E38-8355-3C280C65A432";
    public const string AddMemoRecruitmentRequest = "481BBE7E-37D0-478F-BE98-133F3A8A3570";
    public const string ChangeComparatorInvoiceOrderNumber = "9C520E7A-C4EE-44F8-B394-BCDEB1549342";
    public const string UpdateComparatorInvoiceDocument = "7B40C913-40A7-4392-8083-96875A87A611";
    public const string RescheduleWorkOrderViaMoc = "456758EA-43B7-4B4C-AF0F-AC2B4C51611B";
    public const string AddPortCall = "BBD5DB3D-6EFD-4D9C-B6EE-DA7B9863AB44";
    public const string VVPShortcutNavigation = "54D5971C-CB9C-4FBF-B4A7-47FF4A1FC10D";
    /// <summary>
    /// EntityInvoiceManagement_CreateCrewInvoice is a separate key from
    /// EntityInvoiceManagement_CreateInvoice near the top of the class; a check on one is not
    /// satisfied by the other.
    /// </summary>
    public const string EntityInvoiceManagement_CreateCrewInvoice = "D01A0B5D-8FBB-46AB-8616-561B96211F36";
    public const string ViewSeafarerRecoveries = "0AE77397-89F1-4D9C-9122-1785CEC2C94A";
    public const string EditCharterCruise = "FBD6EDD5-10A1-4366-B747-6B83D8172DFD";
    public const string NavigateToPayroll = "5FBE75D2-3286-47BD-99C9-77567E7D20D4";
    public const string AwaitingActivitySignOff = "53087729-9F95-4303-96F0-176F20397585";
    public const string VesselDigitalVerification = "E7AB54EC-3C5B-4685-A40D-91D7B90E4737";
    public const string AcknowledgeOfficeRemarks = "928704F2-43D7-4248-9FF3-E477670210D3";
    public const string CreatePortCallLocation = "291DB740-21C8-46A7-8F1C-309157F7A2EB";
    public const string EditPortCallLocation = "1D448A9F-3724-4418-87F5-071AE2F2F8D0";
    public const string DeletePortCallLocation = "7546F303-9B73-422A-B7E6-13F7A7804C2C";
    public const string MapHelpLinkToPageSource = "F3805148-B1F6-413C-9F46-F0FE94E11A34";
    public const string ViewLaunchReturnEvent = "D46E1427-4944-4E2F-948E-F8BC70F5851B";
    /// <summary>
    /// The Consolidated journal entries here are matched only by their own values and are
    /// independent of CreateVesselPreviousYearJournal and CreateVesselPreviousYearReversalJournal
    /// further up.
    /// </summary>
    public const string VesselPreviousYearJournalConsolidated = "44280A12-C5EE-4B26-AD1B-FD51F67A43FB";
    public const string VesselPreviousYearReversalJournalConsolidated = "82DF97E6-FFEC-4CE4-AA72-16A797360B74";
    public const string EntityAllowControlAccountsInAccountLookup = "1587BA90-38A1-48A4-ABA2-EC607D3BD003";
    public const string EntityAllowRetEarningsInAccountLookup = "844EF946-B5AF-4E6F-835A-74704F38C778";
    public const string AddToOperationalWorkingList = "407FB7B3-D3BD-4E86-9D89-6F48612DF5E7";
    public const string BotTemplateUploadStatusForNonPo = "9605C700-59A6-478B-9310-9E28D7F19E5C";
    public const string AddInadequacy = "05BBF4DB-BDA2-4C12-A993-F87D39732630";
    public const string Menu_ShowOutstandingInvoice = "A62B7D65-6CDB-424B-BC8A-84726864DB8C";
    public const string Menu_TrialBalance = "0F84D3FD-6A11-4723-B181-EC6F8C3F8942";
    public const string Menu_VoyageResults = "01912A9E-6866-484F-900C-045EEE6EE250";
    public const string Menu_CommitmentsListing = "76975511-2E81-425A-B039-E8F963049354";
    public const string Menu_ClientAccountsLedger = "05977C33-4DBC-4D05-B147-6E122190BFEE";
    public const string Menu_GroupInvoicesPaid = "F01A0FD0-D2E8-411F-89A0-72025863CEBF";
    public const string Menu_ClientTrialBalance = "1B8768AB-1714-4060-8880-41C0E0873EEE";
    /// <summary>
    /// Several names end in DialogView or NavigationView. The suffix belongs to the identifier
    /// alone and does not change the kind of value, which is a GUID-form string like every other
    /// entry.
    /// </summary>
    public const string Menu_ExpenditureStatementDialogView = "F65E3BB4-2340-45D6-A0D4-0893419F0E8A";
    public const string Menu_GeneralLedgerOpenTransactionDialogView = "CADD3B12-3B5F-40EF-8584-24A235B31AFC";
    public const string Menu_AuxiliaryCodeAnalysisDialogView = "9C0C0217-F84B-4CA1-8C1F-5809208B36F3";
    public const string Menu_CreditorAnalysisReportDialogView = "D749F67C-1D06-4912-94D4-1C4A6CE44285";
    public const string Menu_FundingPositionReportDialogView = "E2F17F8A-7A52-44C2-926B-F665BAE81874";
    public const string Menu_CashForecastingReportDialogView = "ACB1E4C2-731C-4904-BE23-B17A627FB78F";
    public const string Menu_VesselGeneralLedgerReportNavigationView = "F6F101E2-9D3C-4503-9FA2-5556BA9513B4";
    public const string Menu_CurrencyReportDialogView = "B562537C-2361-4DB3-8390-010D21D5C27E";
    public const string Menu_VesselsLeftAccountManagementReportDialogView = "D03B4162-0E1A-466C-A8F2-BBE41CC6A1ED";
    public const string AddScheduleContact = "95373731-0B52-4911-A1AC-845431FDA020";
    public const string ClearScheduleContact = "33C98EE8-7278-465C-9B11-4D5C1C9EDBB6";
    public const string AddContactHistory = "448D5483-F5B2-4E55-85C9-1373AFC2643C";
    public const string OperationalRiskAnalyzer = "C9020919-04FE-480E-B18A-9E8F77593865";
    /// <summary>
    /// The entering, leaving and left management-node entries and their Responsible-prefixed forms
    /// are separate keys with different values. Holding a broader-sounding name does not grant the
    /// narrower one unless the reading code combines them.
    /// </summary>
    public const string ShowEnteringManagementNode = "06FD701B-BC14-440B-9119-D749B0ED965C";
    public const string ShowResponsibleLeftManagementNode = "29417C9F-2031-4C67-AE76-ACA7F5D856A0";
    public const string ShowResponsibleEnteringManagementNode = "BB8BBDDE-E174-4795-8989-9A7C6F0ABF6C";
    public const string ShowLeftManagementNode = "EFE36B40-67BC-4B44-A76C-A7D19B398F96";
    public const string ShowLeavingManagementNode = "7E8DC9CA-8E59-4E3A-A377-BD34E9160203";
    public const string ShowTechnicalSuperintendentNode = "A8A02B56-83B2-4BDE-B46D-3EE77F04C0C2";
    public const string ShowDimensionsNode = "FB6C679E-3023-497C-9573-201657F44311";
    public const string ShowVesselTypesNode = "98AAB92F-19C5-4FF1-98AB-A23EEFEE24B6";
    public const string AddQuestion = "DA3AA8B0-9B65-4BAA-915A-E45EDCE1469B";
    /// <summary>
    /// AddQuestion, EditQuestion and DeleteQuestion are three independent keys; access recorded for
    /// adding grants nothing for editing or deleting unless the reading code combines them.
    /// </summary>
    public const string EditQuestion = "6BD029A3-496F-4C18-9EA7-649C1BF4DD0D";
    public const string DeleteQuestion = "F6078CCF-1F18-4075-B7ED-6F96A082A5ED";
    public const string EditCompanyDetails = "7C891ABA-8E0C-4888-B02A-E25DF5F1BE95";
    public const string AddCompanyDetails = "20EBC4D4-547F-427B-8034-E2A185A323B7";
    public const string EditCompanySetupDetails = "F0B7D854-B6F7-4BC7-BC2D-64CBE97D2BA9";
    public const string AddDocumentsV2 = "A36DEB06-3945-4020-898E-BABA99E0BDA4";
    public const string EditDocumentsV2 = "5DA9164E-F87B-4DEE-A381-1148A9AD3F99";
    public const string DeletDocumentsV2 = "C9389410-4A09-48E4-9D3D-5DFA535E6F35";
    public const string CloseMCASUP = "37018056-009E-4AA4-8522-D28686144564";
    public const string AssignedCustomerManage = "3AAAFA5F-1D4B-4734-B2F1-39184683RENTEVIA6";
    public const string AssignedEmailManage = "3CB92D11-F5E2-4518-9943-019B990244B0";
    public const string DownloadAllPhotographs = "87CBDFBC-8862-40D9-8003-A9B70AB42602";
    public const string InspLinkDefect = "FD070605-7744-443C-BCDE-F066877C7BD4";
    public const string InspLinkRequisition = "64C3191C-97C4-4D6C-BF8F-7C07A7FBF849";
    public const string ShowVesselSentinelRating = "6BB5A332-F4D3-4106-9A13-1CB758FC3269";
    public const string Menu_SentinelDashboard = "D066F519-EF70-48B5-B999-468267402FF4";
    public const string EvraToChat = "33FCEC99-1DC4-4C0A-94C4-FCC59123C116";
    public const string VLinkCreateTicket = "0950669F-27EF-4B51-BB97-8192A7495211";
    public const string VChatCreateOrViewChats = "0B7716D7-E264-4942-9F93-2F5CC4AF2FF6";
    public const string VLinkViewAllTickets = "947F7B22-460B-413A-A929-7A28CC5C4CAB";
    public const string SpareExplorerViewSpare = "937C2709-0C5A-4BE5-8447-AAC57E251BD5";
    public const string AccessAllEntityCoyForExpense = "0151F6F2-1C1A-4946-A906-D2877E7977A1";
    public const string ViewCoreCertificateCheck = "162EA86F-D598-4A84-990B-B9BDE7EFBF44";
    public const string UpdateVesselManagementAttachment = "633F1FFD-FAA6-4163-A9F9-80043C364BA6";
    public const string ViewVesselManagementAttachment = "4093A581-F7BB-469F-A5CD-2A7035A6062E";
    public const string VesselManagementClient = "980E4518-4355-4CF6-AEEB-2B8DCC556131";
    public const string VesselDashboardVChatDoNotUse = "E007146C-9500-4FD9-9667-EA55503E89B7";
    public const string RemoveCrewFromOperationalWorkingList = "9372DE8F-28C3-4CF8-B0AB-7CCBBE6DE582";
    public const string ViewMobCellRestrictedBerthsAndCrews = "511C4A3D-00B2-4FCA-87CF-7B90AD6C2DB5";
    public const string LeaveLockControl = "FBE21EFA-B5B1-4650-A3E5-CF44FC1ED8C1";
    public const string EditPayrollLinkServiceRecord = "5891A319-3B07-4DB9-89D6-963AE2DF1B0B";
    public const string DocumentWaiverAdmin = "95BCC02D-FF1B-411C-A05C-345417C70662";
    public const string ApproveRejectCrewDispensation = "4DFC5BB3-0893-4846-86DB-EE28417D4A16";
    /// <summary>
    /// ContractAddEdit and ContractView on the next line are distinct from ContractMaintainer and
    /// Menu_ContractMaintainer declared earlier. With four contract-related keys, each caller must
    /// name the exact one whose value it expects.
    /// </summary>
    public const string ContractAddEdit = "78289105-DE67-45DC-958C-7A89C00927A5";
    public const string ContractView = "D898523E-6125-4D79-83B2-75AF261A4CB5";
    public const string ApproveDispensationView = "0978ADA0-42FC-4731-B29C-83302B51E615";
    public const string CloseWO = "01EEB3D1-CD56-4D9F-B182-31AFBDCA3748";
    public const string ApproveRescheduleWorkOrder = "318A150B-BFE1-41C3-9D3E-4F479840E9B9";
    public const string ProcessPerformanceRangeWO = "884E556A-57E3-4190-BFA2-4CFE3641BC01";
    public const string MapUnmapAddFurtherMeasureControl = "355AD20F-376F-42A5-9552-97FB99213C55";
    public const string ActivatedDeActivatedRAControl = "9518F8CA-0CAC-4447-8EEB-8A367B1A2774";
    public const string AddEditDeleteAdditionalHazardControl = "67087392-6D26-44DD-A170-7C579B354CFB";
    public const string EditGoThroughControlOfWorkFlagControl = "D5C85C5B-1327-42E6-9DC6-9EA621233280";
    /// <summary>
    /// VesselManagement, VesselManagementDetails near the top and VesselManagementClient above each
    /// carry their own value. The shorter name does not stand for the others, so a check on it is
    /// met only by that exact string.
    /// </summary>
    public const string VesselManagement = "5B240905-144C-4CCE-A07F-32D1EEFC6CC5";
    /// <summary>
    /// The folder and file entries from here to RetrieveFileFolder are each separate keys. Holding
    /// FolderAdd gives no claim to FileAdd or FolderEdit unless the reading code combines them, and
    /// a new folder or file action needs its own new value.
    /// </summary>
    public const string FolderAdd = "DC38BDCB-9F5E-4EE4-9ABF-F3D96EC0DFA1";
    public const string FolderEdit = "6345D034-A6A5-418A-8E91-DB0529552475";
    public const string FolderFileDelete = "0A415C42-794D-453C-8BE5-0CABE576F549";
    public const string FolderBulkUpload = "37AC849A-FB57-4BAA-9646-366F4EE6B181";
    public const string FolderSubscribe = "181E5560-34ED-4C57-9F9F-1979CAD74B2C";
    public const string FileAdd = "6F7101E0-A5E9-49FB-93B7-6441ADB34A04";
    public const string CreateWordDocumentWithTemplate = "C741AF58-CCD5-4656-89FC-0AD94A313644";
    public const string FileView = "DD1E5321-67B5-4EE4-9EC6-3DA7782B87ED";
    public const string FolderFileMove = "AD5F58B4-88A2-470A-ADD4-CE5A2DD54E89";
    public const string FileEdit = "42D69FA1-4D83-472F-BFFD-5999DFE73F2E";
    public const string FileBroadcast = "964D4EE8-6F9C-4CF1-B8C4-3538E1958794";
    public const string FileRequest = "7F709129-5B17-4356-83A9-9127A1AC076B";
    public const string FileActioned = "2A707B11-D2C7-43D0-B5F1-A8051AB23EF6";
    public const string SubscribeVessels = "EA915DE4-E81E-4EF9-9A0D-76BD1B6FC176";
    public const string UploadFileNewVersion = "82A61E07-A224-4B9B-B4C2-C0B8740E67D8";
    public const string UnsubscribeFolder = "203FE711-FC97-47F6-9294-B426A699FFFD";
    public const string FileDownload = "A95621F7-6815-44F4-843F-00A3C139262A";
    public const string EditDocument = "60E6E9A2-F1E9-48DD-BB91-9A6AFCD83B2A";
    /// <summary>
    /// AddRootFolder and ViewRootFolder below are distinct from FolderAdd and ViewFolder; the
    /// root-folder keys have values of their own and are not matched by the general folder entries.
    /// </summary>
    public const string AddRootFolder = "2C5B501C-D214-4D94-A77D-46759AB5EB0E";
    public const string ViewRootFolder = "E2637212-CF4D-4A84-ACF5-C48BC754239E";
    /// <summary>
    /// The template entries from ViewTemplateMaintainer to ViewTemplate are separate keys, so
    /// activating, deactivating, editing and viewing a template each need the matching entry rather
    /// than one shared value.
    /// </summary>
    public const string ViewTemplateMaintainer = "2CD2415B-764B-4570-AEDD-99953C4A5144";
    public const string AddTemplate = "B047C6F8-9BD8-4343-9D76-ADDBF49C74E0";
    public const string PublishFile = "CA557E79-FCBE-4A70-A509-541863DF4325";
    public const string ActivateTemplate = "F07D3C6D-5D5E-471A-B880-6A69641315FB";
    public const string DeactivateTemplate = "F8BFA037-8FED-44AE-AF7F-FF90C14058C2";
    public const string EditTemplate = "7EB36EF3-3CF3-48F7-9923-419773225AF8";
    public const string ViewTemplate = "5B6EAC89-6166-4992-8889-E93D9FEBA1BB";
    public const string AddBookmarksPageNo = "3C6A618B-CC46-485D-AEC8-6452E7EE6029";
    public const string RemoveBookmarksPageNo = "18E71E8E-8D9D-4756-96A7-B28629340A4B";
    public const string EditBookmarksPageNo = "1F24CC2D-E830-424D-B3C5-7C35E262CB1E";
    public const string ViewFolder = "E1319E91-EF67-4D4A-88BE-2C61B0F9505A";
    public const string RetrieveFileFolder = "721EC3FE-39A1-4830-B376-2DC0886F40B5";
    public const string IssueOrder = "a7db45fa-920d-4346-9c03-f99790dd7086";
    public const string ClientAuthorise = "F788B692-B22E-4EF1-A509-4025E88B999B";
    public const string AuthoriseProforma = "67697A02-8786-439C-A0E8-9217EF42ABBA";
    public const string WarehouseManagementControl = "31634EEC-7EFA-4637-8142-2DB1C53C04B5";
    public const string ShowHideAppBuilder = "17CDC74F-6168-4C6A-844B-AD9F030CCBCF";
    public const string VesselInvoiceManagement_CreateMultiInvoiceNonPo = "75B43C7D-4BDA-4BAF-94B2-4FCB90F69979";
    /// <summary>
    /// EntityAddToPurchaseBasket and the two delete-from-basket entries below are independent
    /// values; granting the add key does not cover removal of products or spares.
    /// </summary>
    public const string EntityAddToPurchaseBasket = "29D0569F-6359-4D83-AEE3-7D27920E919C";
    public const string Entitymergeitemsfromothercategory = "E0777D59-3BAE-45A4-9F00-627965335265";
    public const string DeleteProductFromPurchaseBasket = "37193B4D-16F5-4F9B-B3C0-DCF703F03FED";
    public const string DeleteEntSparesFromPurchaseBasket = "5AD0B0D3-D498-48C3-AE00-18D87A364886";
    public const string CreateEntityRequisition = "83047248-F3E0-46A0-B0D2-AEB1070B904B";
    public const string EditDefectGuaranteeClaim = "02D1AE79-46BC-4417-B4B9-BD2135B1AE45";
    public const string CreateQuotation = "724BA8DD-8E58-457A-9114-316DB4CC7652";
    public const string PortLocationMaintainerUpdateShipYard = "72E18A57-8EE6-454B-8F30-E8F0D8705BA5";
    public const string AddSurveyAndServices = "49696F01-A9BF-48A3-B09D-6EC0E52839A6";
    public const string EditSurveyAndServices = "D682C513-61C7-4CAC-846E-0297A2923281";
    public const string DeleteSurveyAndServices = "6EEDE010-4F67-49B3-99ED-539F4CAB21CA";
    public const string VesselOfficeUserMyFleet = "49610780-5685-4A09-88AF-C547A1413B96";
    public const string UpdateWorkOrderCriticality = "15898BDF-FDA7-4FA6-9D4D-A53779489F77";
    public const string PartsAddSpare = "FDF45A03-CE48-434F-8642-060F4A87C871";
    public const string GenericJobMaintainer = "E926EDFA-A12D-474F-A487-A2F758329CB8";
    /// <summary>
    /// Where an entry is declared plays no part in how it resolves, so a new entry can go at the
    /// end or anywhere else without changing any existing value; what matters is that its value is
    /// new and that dependent assemblies are rebuilt to pick it up.
    /// </summary>
    public const string ViewAccidentReportShowDescription = "AA233A75-F72E-4D6B-B521-B780FA78B806";
  }
}
