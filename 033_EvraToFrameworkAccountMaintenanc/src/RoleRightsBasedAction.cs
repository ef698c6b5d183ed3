/*
 * Holds a fixed set of named string constants, each a GUID written as hexadecimal text in the
 * 8-4-4-4-12 form, and each name mapped to its own value. The class has no methods, fields or
 * state. Callers only read these names to get the identifier for one action. Because the members
 * are const, the compiler copies each literal into every assembly that uses it. Editing a value
 * here therefore does not reach already-built callers until they are recompiled.
 */
namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// GUID used in Rights(Security) for Account Maintenance
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Every value in this class differs from every other, checked entry by entry, so no two
        /// names resolve to the same identifier. A new constant needs a freshly generated GUID
        /// rather than a copied one. Being compile-time constants, these strings can also serve as
        /// switch case labels and attribute arguments.
        /// </summary>
        public const string EditVesselCurrentFinancialYear = "D5F338BD-C352-4863-AA5A-708DA7251E05";
        /// <summary>
        /// Vessel and Entity entries come in pairs with different GUIDs, such as this one and the
        /// vessel entry above. A lookup with one value never matches the other.
        /// </summary>
        public const string EditEntityCurrentFinancialYear = "B1CE1A07-7110-4613-B869-5D25DCF26AF4";
        public const string AddVesselAccountingCompany = "E2046338-8476-486E-90B0-6EB685BCF250";
        public const string EditVesselAccountingCompany = "AC588927-7CAD-44C1-B576-1BE12A051B94";
        public const string VesselAccountingCompanyApprover = "AD5528DC-BC28-492C-A1B0-ED8B64875F7A";
        public const string VesselAccountingCompanyEndAgreements = "99696063-F3AA-4AE9-AC2F-049053FB0177";
        public const string AddEntityAccountingCompany = "D3A85A06-7D5A-49E8-A525-C89FE20C436C";
        /// <summary>
        /// This name and EditEntityAccountingCompany further down hold different GUIDs. They are
        /// two separate identifiers, so choosing one in place of the other checks a different
        /// value.
        /// </summary>
        public const string EditEntAccountingCompany = "3842D7CE-1BC4-4FC9-9E08-88253F5A418D";
        public const string EntityAccountingCompanyApprover = "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E";
        public const string EntityAccountingCompanyEndAgreements = "A142E4FD-2121-4923-AF25-55F84CCFE2E7";
        public const string AccountsLibraryProcess = "C2918A75-7C96-41AC-99B5-90A968C14B80";
        public const string VesselOperatingChartProcess = "E7C4341B-54EA-4105-B976-49DA016B8705";
        public const string EntityOperatingChartProcess = "149255EB-BFEA-43F0-B971-3A61FF876CFA";
        public const string MasterChartProcess = "2DA15A07-77AC-4350-A3D1-9E521DE8430D";
        public const string VesselClientChartProcess = "9C1D9621-78C8-4FD7-A384-8E324A0BBBCB";
        public const string CurrencyRateAddPeriodicRates = "C2773BC2-DEB0-4AC8-A9A1-AC93A634A123";
        public const string CurrencyRateAddAllRates = "C7832733-B3EF-4ECD-9A02-57D65BEA629C";
        public const string CurrencyRateApprover = "73C7362B-3448-49D6-9643-F0F701315E9D";
        /// <summary>
        /// The view-only variant has its own GUID, distinct from CurrencyRateApprover above. Code
        /// that accepts either must compare against both values.
        /// </summary>
        public const string CurrencyRateApproverViewOnly = "3196F940-503E-4AB1-8BF8-4C0E8D09A10A";
        public const string EntityAuxiliaryMaintenanceProcess = "4BDA1E5D-8DB4-4584-83AC-61FB89F1D419";
        public const string VesselAuxiliaryMaintenanceProcess = "E9453359-BC98-4AE2-887C-47F47B5310DC";
        public const string CompanyBankUpdateBankDetails = "8E392472-EAD8-4363-B0C7-8B7969100C2B";
        public const string AddEditEntityCreditNoteReasons = "42BDEBA8-70D3-4A07-A00B-2D559D26276B";
        public const string EditReportsDefinition = "4FCBD8B5-4194-4A5A-A5FA-D567C053FD0A";
        public const string MapVesselReportsDefinition = "8773CCCB-4C6D-4B2C-A5FB-76CECABC35F5";
        public const string MapFleetReportsDefinition = "27C9464E-F6BD-4592-A487-667F83E7BA46";
        public const string EntityFixedAssetMaintainerEdit = "632B6D98-A669-44AB-A0FC-C2B79B3AA42A";
        /// <summary>
        /// This entry is separate from the fixed-asset Edit entry just above and from the vessel
        /// Delete entry further down. Each of the three resolves to a different string.
        /// </summary>
        public const string EntityAssetMaintainerDelete = "461D9D7B-4E8C-4B66-8361-6065E9C5C434";
        public const string ProcessMasterReportsDefinition = "F49B1C86-37CA-4434-B193-CE05D51D815B";
        public const string EditVesselAccountingCompanyStdChart = "021F64EA-CE75-4A91-81C4-A5FB78933447";
        public const string FixedAssetDepreciationDryRunAndCommit = "28E693A7-5E7A-4C6E-AFBE-FE5B224A4681";
        public const string VesselAssetDepreciationDryRunAndCommit = "3434EF4F-D20F-435E-9C7E-9A544AE10DE6";
        /// <summary>
        /// Underscores in names change only the C# identifier; code compares the string value.
        /// Renaming a constant breaks source that refers to the old name but leaves the stored
        /// identifier unchanged.
        /// </summary>
        public const string EntitySalesInvoicing_Create_EditInvoice = "06FE775D-942A-4EED-8A21-95872F88E9F6";
        public const string EntityAccountingCompanyAddEditTaxCodes = "0885951F-7118-4B15-A96F-97CA6BCC015C";
        public const string EditAssetAccumulatedDepreciation = "75F6A2E7-3445-48A5-8F23-3F4EF9ED0978";
        public const string EditEntityAccountingCompany = "DA32538A-9D58-48AC-89DF-63F945280A0C";
        public const string MTSInterfaceUnlockRequest = "F6419951-4118-4D7F-BC0F-DEDAF78F96DC";
        public const string TravelInterfaceUnlockRequest = "278F146F-24EB-4ED6-A829-7F18AD121C70";
        public const string ServerNameCheck = "92DE71EC-4929-4BC1-8118-9049979E6137";
        public const string VesselExchangeRevaluationAlternativeRates = "E72B6F7C-917B-4484-8628-937890C3E9E0";
        public const string HOBFlagAddEdit = "7E4CE407-3259-4AF3-A94E-20D477316EF8";
        public const string ScheduleClosingOfLedgerEdit = "C443BBB4-1B36-4C32-AAAB-D21136DCC81F";
        public const string NSInterCompanyBankAccount = "43534464-3B13-447A-8A59-0026B512669A";
        /// <summary>
        /// The vessel asset entries here mirror the entity asset entries above, and each carries
        /// its own GUID. A vessel-side check cannot be satisfied by an entity-side value, or the
        /// reverse.
        /// </summary>
        public const string EditVesselAssetAccumulatedDepreciation = "63A5F147-B8C1-4AEE-8895-E99A29EDA60A";
        public const string VesselAssetMaintainerDelete = "7E4BB2AE-E5EC-4B30-907E-A8CBD86017AD";
        public const string VesselFixedAssetMaintainerEdit = "AEDEF1C3-A420-4338-A18F-C683A2715A95";
        public const string PublishReports = "87455E28-1F37-4C2F-95E1-105B5DE0F46F";
        public const string AddEditEntProjectDetails = "04884607-B3D2-4083-9994-3BC61409DCB0";
        public const string AddEditCustomisedCurrencyRates = "9513469A-B00B-4A3B-A9EB-6D7D0945A534";
        public const string AccountingCompanyCustomisedRatesForVessel = "8ACC505C-9CFF-4775-BCD7-AF316B5E3F05";
        public const string MapBudgetView = "2489DEC3-8183-436A-AAF9-1C5A8D2F16DA";
        public const string AddEditRunningCostDrillDownComments = "7FB2FB6F-ED28-4645-B6D7-6BC321D6E1F6";
        public const string RunVesselExchangeRevaluation = "4D5C4DDF-BC5C-4A36-B219-279E3EFFDB8F";
        /// <summary>
        /// The Run and ReRun entries, here and in the entity group further down, each hold a
        /// separate identifier. Allowing the first operation does not imply allowing the repeat.
        /// </summary>
        public const string ReRunVesselExchangeRevaluation = "4922DEDE-943B-44CD-911F-73125F9BE879";
        public const string RunVesselAccruals = "75D499C5-473C-4F7C-8ECE-7606948870D5";
        public const string OpenVesselControllerPeriods = "5AC79067-0E8C-4BC8-95F0-C13BF816DFD6";
        public const string CloseVesselControllerPeriods = "FCD43518-A0C6-4F5D-AB18-9F5B69B69944";
        public const string RunVesselRollAndClear = "5B916ACF-D39B-4BB8-AC82-BD0421FB1DFF";
        public const string UpdateAccrualDates = "D73E984A-9822-4B7A-916F-0B87B1DF7DD0";
        public const string MaintainTaxCodes_AddEditTaxCodes = "BF6E06FE-7C03-4C62-8DD6-7216CF103ABE";
        public const string MaintainTaxCodes_AddTaxRates = "8BAF13F8-5BF4-45D3-ADD1-911BABBE0918";
        public const string RunEntityExchangeRevaluation = "7ADFE353-4A62-4D6D-9E69-0C32965F16FB";
        public const string ReRunEntityExchangeRevaluation = "9088FACA-2F6B-4C80-8A7C-81DFB5EE1E3B";
        public const string RunEntityAccruals = "75B1B488-3095-40BD-9C70-44D4B80C7500";
        public const string OpenEntityControllerPeriods = "3E5FD92E-882E-430F-B964-0F6F4EAF6629";
        public const string CloseEntityControllerPeriods = "79C2D7BE-32D9-4D9B-ADFB-3D9AFE402C15";
        public const string RunEntityRollAndClear = "E2D1DDC9-22B5-4B81-B607-CDEF389E1634";
        public const string CentralisedCloseEntityLedgers = "7E3C29D4-A081-48BF-916C-D470037D16BD";
        public const string EditVesselAuxiliaryFlagMaintenance = "375FE9E4-06C9-4CDA-949E-57CA88D68374";
        public const string EditEntityAuxiliaryFlagMaintenance = "5364E07E-21DC-4F11-99FD-436170F26EB4";
        public const string EditFundRequestConfiguration = "EEFAE088-42CA-44CE-999C-D4195829B11E";
        /// <summary>
        /// The FundRequest entries hold one distinct GUID per step. Adding a step means adding a
        /// new constant with its own value, not reusing one from this group.
        /// </summary>
        public const string GenerateOrRegenerateFundRequest = "C78CAA75-B414-46CD-9CDC-DEFAA897EDF6";
        public const string FundRequestSubmitForApproval = "E1DC1873-2F1F-4C28-AE9D-D4F92EF9907D";
        public const string ApproveFundRequest = "F9EB718B-B3C9-4DD7-B6D8-96B1F1544997";
        public const string FundRequestSubmitToClient = "A10A0F1F-12AA-42E7-BAAD-1372A2E730A4";
        public const string FundRequestReject = "43224D50-EF50-4154-9AD2-63DDBCBFE3CA";
        public const string FundRequestDelete = "F9882A4D-4604-40F2-BB6E-9782069A8E59";
        public const string FundRequestEditDetailsTab = "F8719A5B-811B-44A1-A2B9-A7EE6F675176";
        public const string FundRequestMemo = "DE34FD19-0E32-4E07-9B88-6CA7A17810DC";
        public const string UpdateFundConfigPaymentSchedule = "AE7C7673-A77F-49EB-B2A0-0D799DCE28A6";
        public const string FundRequestClose = "ED09BA92-01D5-4E17-AFDD-702FF5258C94";
        public const string FundRequestSendReminder = "75B29233-BD51-4B24-A145-9B675347D776";
        public const string OverrideAsAtDate = "58D60C67-0681-4639-8641-ABFA1F5EE38A";
        public const string NOIDashboardCopyNoi = "31CC2B37-479B-459E-9C41-F647C75CB77D";
        public const string FundRequestRollbackFundRequest = "DE6527B9-B360-475F-92AE-D80CC171F6F2";
        public const string VatReportingCommit = "F45C2766-3EC4-48D5-A8FD-D70B4A83F5BB";
        public const string VatReportingReCommit = "C79BB2F7-B178-47F7-8C84-FB35F9480EDC";
        public const string FundRequestPaymentRecieved = "3A8E0ABF-BB87-4A11-9219-44A38722EC20";
        public const string RunVesselVatReporting = "5C58A050-D510-43D5-B09F-D74087673945";
        public const string BankStatementUpload = "A942CE46-B73B-4B97-87C2-D01B38F9D9B1";
        public const string ManualReconciliationAR = "5F45BADD-6A81-41B2-993A-D38FA043BA78";
        public const string ManualReconciliationBV = "DE7F1069-4152-4C94-8C04-89CB01A3D6D2";
        public const string ImportExportBankReconcileTemplate = "953C954D-0F6E-4680-83B6-9E5C25CAD583";
        public const string CompanyHierarchyAddEdit = "9A29A9F4-6678-4C62-B1A5-4607CB9BFA9F";
        /// <summary>
        /// This value is the only one written with lowercase hex digits. Guid parsing accepts
        /// either case, but an ordinal string comparison treats it as different from the same GUID
        /// in uppercase.
        /// </summary>
        public const string CompanyHierarchyDeleteParentCoy = "eb130876-f8c0-437e-92a0-2fc06056c063";
        /// <summary>
        /// These consolidated-period entries are distinct from the plain Open and Close vessel
        /// controller period entries above. Each of the four has its own identifier.
        /// </summary>
        public const string OpenVesselControllerConsolidatedPeriods = "DBCE8406-395D-4BCD-9650-B12C17FB25E4";
        public const string CloseVesselControllerConsolidatedPeriods = "EA02C1FE-3480-4048-A2D2-57206466683C";

        /// <summary>
        /// This constant stands apart from the paired groups. Its value is distinct from all the
        /// others, like every other entry here.
        /// </summary>
        public const string ShowConsolidatedNavigations = "0B520910-7721-4EAC-B234-971F01777248";
    }
}
