/*
 * Turns each account-maintenance screen request into one call on the inherited NavigationService.
 * Every call passes the ModuleName constant and a view name written as a string literal, and that
 * literal must match the registered view name character for character. Dialog calls go through
 * NavigateDialog with the caller's navigation context. The other calls use NavigateExisting or
 * NavigateNew and take no context. Methods either build a new dictionary under the keys the target
 * reads, pass the caller's dictionary or object through untouched, or, in two methods, write a
 * callback into the caller's dictionary first. The only state is the constant module name.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance
{
    /// <summary>
    /// Opens the views registered under "AccountMaintenance". Several values go to a view in a dictionary under
    /// the keys its view model reads; a single value or parameter object is handed on as it is.
    /// </summary>
    public class AccountMaintenanceNavigation : BaseModuleNavigationService, IAccountMaintenanceNavigation
    {
        /// <summary>
        /// Passed as the first argument of every navigation call below, so it must equal the module
        /// name the views are registered under; a change here affects every method at once.
        /// </summary>
        private const string ModuleName = "AccountMaintenance";

        /// <summary>
        /// Only hands the service to the base constructor; the methods reach it through the
        /// inherited NavigationService member, so they can be called as soon as the object exists.
        /// </summary>
        public AccountMaintenanceNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// The accounting company id goes under "CoyId" and the files object, untyped and uncopied,
        /// under "Files"; both entries are always present, holding null when the caller passes
        /// null.
        /// </summary>
        public void AccountCompanyNavigateAddAttachment(INavigationContext navigationContext, string accountingCompanyId, object files)
        {
            // A collection initializer calls Add once per entry, so giving two entries the same
            // key would throw ArgumentException when the method runs, not when it compiles; this
            // holds for every initializer in this class.
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", accountingCompanyId },
                { "Files", files },
            };
            NavigationService.NavigateDialog(ModuleName, "AccountCompanyDocumentAddView", navigationContext, parameters);
        }

        /// <summary>
        /// No parameter is sent; the dialog gets only the caller's navigation context.
        /// </summary>
        public void AccountLibraryListView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "AccountLibraryListView", navigationContext);
        }

        /// <summary>
        /// Packs four values under fixed keys: firstOrDefault as "SeletedSettlementCompanyDetails",
        /// isAccountReceivable as "IsAR" and accountingCompanyName as "CoyName". The key strings
        /// are looked up as written, so their spelling must not change.
        /// </summary>
        public void AccountReceivablePayableDialogView(INavigationContext navigationContext, object firstOrDefault, object cutOffDate, bool isAccountReceivable, object accountingCompanyName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SeletedSettlementCompanyDetails", firstOrDefault },
                { "CutOffDate", cutOffDate },
                { "IsAR", isAccountReceivable },
                { "CoyName", accountingCompanyName },
            };
            NavigationService.NavigateDialog(ModuleName, "AccountReceivablePayableDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Renames each argument as it packs it: accId becomes "AccountingCompanyId", memoId
        /// "RepliedToMemoId" and vesselName "EntityOrVesselName". isEntity is typed object, so
        /// whatever value the caller passes is stored unconverted.
        /// </summary>
        public void AccountingCompanyCreateMemoView(INavigationContext navigationContext, object accId, object memoId, object isEntity, object vesselName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountingCompanyId", accId },
                { "RepliedToMemoId", memoId },
                { "IsEntity", isEntity },
                { "EntityOrVesselName", vesselName },
            };
            NavigationService.NavigateDialog(ModuleName, "AccountingCompanyCreateMemoView", navigationContext, parameters);
        }

        /// <summary>
        /// Passes the caller's dictionary through unchanged, so the caller must already use the
        /// keys AccrualsRateSelectionDialogView reads.
        /// </summary>
        public void AccrualsRateSelectionDialogNavigation(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AccrualsRateSelectionDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The method name says Add, but the view string is
        /// AddEditAccCompanyCurrencyRateDialogView; the caller's dictionary is forwarded as it is.
        /// </summary>
        public void AddAccCompanyCurrencyRateDialogNavigation(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditAccCompanyCurrencyRateDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the caller's dictionary untouched; no keys are added or checked here.
        /// </summary>
        public void AddAccountLineDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddAccountLineDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Three entries: the currency object under "CurrencyPreview", the bool under
        /// "IsEditApprovedCurrency" and the argument named any under "ContainsHistory", which is
        /// stored as whatever object is given.
        /// </summary>
        public void AddCurrencyRateDialogNavigation(INavigationContext navigationContext, object parameter, bool isEditApprovedCurrency, object any)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CurrencyPreview", parameter },
                { "IsEditApprovedCurrency", isEditApprovedCurrency },
                { "ContainsHistory", any },
            };
            NavigationService.NavigateDialog(ModuleName, "AddCurrencyRateDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller-built createParameters dictionary is the only payload, forwarded without
        /// change.
        /// </summary>
        public void AddCustomizeOrAdHocSummaryDialogView(INavigationContext navigationContext, Dictionary<string, object> createParameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddCustomizeOrAdHocSummaryDialogView", navigationContext, createParameters);
        }

        /// <summary>
        /// accountUsedBy is stored under the lower-case key "chartHeader" and the clearSearch
        /// callback under "ClearSearch". The callback is handed over, not invoked here, and a null
        /// callback is stored as null.
        /// </summary>
        public void AddEditChartOfAccountDialogView(INavigationContext navigationContext, object accountUsedBy, Action clearSearch)
        {
            var parameters = new Dictionary<string, object>
            {
                { "chartHeader", accountUsedBy },
                { "ClearSearch", clearSearch },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditChartOfAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The nullable vesselEntityType is boxed into the dictionary. When it has no value the
        /// entry holds null rather than being left out, so "VesselEntityType" is always present
        /// next to "ClientChartHeader".
        /// </summary>
        public void AddEditClientChartOfAccountDialogView(INavigationContext navigationContext, object entity, VesselEntityType? vesselEntityType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ClientChartHeader", entity },
                { "VesselEntityType", vesselEntityType },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditClientChartOfAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameter is typed object despite its name, so whatever the caller passes,
        /// dictionary or not, reaches the dialog unchanged.
        /// </summary>
        public void AddEditDefaultHFMDialogView(INavigationContext navigationContext, object dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditDefaultHFMDialogView", navigationContext, dictionary);
        }

        /// <summary>
        /// category goes under "TitleName" and parameter under "SelectedCategory". The same view
        /// string, AddReversalReasonView, is used whatever those values are.
        /// </summary>
        public void AddEditReversalReason(INavigationContext navigationContext, string category, object parameter)
        {
            var parameters = new Dictionary<string, object>
            {
                { "TitleName", category },
                { "SelectedCategory", parameter },
            };
            NavigationService.NavigateDialog(ModuleName, "AddReversalReasonView", navigationContext, parameters);
        }

        /// <summary>
        /// The tax code id object is sent alone, not wrapped in a dictionary; AddTaxRate below does
        /// the same for a different view.
        /// </summary>
        public void AddEditTaxCode(INavigationContext navigationContext, object taxCodeId)
        {
            // The view string is AddEditTaxCodeView, matching the method name plus View.
            NavigationService.NavigateDialog(ModuleName, "AddEditTaxCodeView", navigationContext, taxCodeId);
        }

        /// <summary>
        /// Four entries. The refresh callback typed on VoyageCodeMain goes under the generic key
        /// "Action", which several dialogs here also use for callbacks of other types, so the
        /// receiving view has to cast to this exact Action type.
        /// </summary>
        public void AddEditVoyageCodeDialogView(INavigationContext navigationContext, object coyId, object vesselName, object voyCodes, Action<EvraTo.Contracts.DtoClasses.VoyageCodeMain> refreshList)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CoyId", coyId },
                { "VesselName", vesselName },
                { "VoyageCode", voyCodes },
                { "Action", refreshList },
            };
            NavigationService.NavigateDialog(ModuleName, "AddEditVoyageCodeDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// selectedItem is forwarded on its own as the dialog parameter.
        /// </summary>
        public void AddMasterChartOfAccountDialogView(INavigationContext navigationContext, object selectedItem)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMasterChartOfAccountDialogView", navigationContext, selectedItem);
        }

        /// <summary>
        /// The data dictionary passes through untouched to AddMasterRepDefLineDialogView.
        /// </summary>
        public void AddMasterRepDefLineDialogView(INavigationContext navigationContext, Dictionary<string, object> data)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMasterRepDefLineDialogView", navigationContext, data);
        }

        /// <summary>
        /// input is typed object and forwarded without wrapping.
        /// </summary>
        public void AddMasterReportDefDialogView(INavigationContext navigationContext, object input)
        {
            NavigationService.NavigateDialog(ModuleName, "AddMasterReportDefDialogView", navigationContext, input);
        }

        /// <summary>
        /// Stores codeTypeId as "EntityCodeTypeId" and id as "EntityId".
        /// AddOrEditVesselAuxiliaryDialogView below uses "CodeTypeId" and "AuxId" for the same
        /// pair, so the two sets of keys are not interchangeable.
        /// </summary>
        public void AddOrEditEntityAuxiliaryDialogView(INavigationContext navigationContext, object codeTypeId, object id, Action<EvraTo.Contracts.DtoClasses.EntityGeneralAuxiliaryMain> refreshAuxiliaryDetail)
        {
            var parameters = new Dictionary<string, object>
            {
                { "EntityCodeTypeId", codeTypeId },
                { "EntityId", id },
                { "Action", refreshAuxiliaryDetail },
            };
            NavigationService.NavigateDialog(ModuleName, "AddOrEditEntityAuxiliaryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary is forwarded as is; this method adds no keys.
        /// </summary>
        public void AddOrEditFixedAssetProjectDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "AddOrEditFixedAssetProjectDialogView", navigationContext, param);
        }

        /// <summary>
        /// Three entries: faSubclassId as "FaSubclassId", the callback taking a
        /// FixedAssetSubclassResponse as "Action", and the boxed bool isVessel as
        /// "IsVesselApplication".
        /// </summary>
        public void AddOrEditFixedAssetSubclassDialogView(INavigationContext navigationContext, object faSubclassId, Action<EvraTo.Contracts.Custom.Accounts.FixedAssetSubclassResponse> refreshFixedAssetSubclass, bool isVessel)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FaSubclassId", faSubclassId },
                { "Action", refreshFixedAssetSubclass },
                { "IsVesselApplication", isVessel },
            };
            NavigationService.NavigateDialog(ModuleName, "AddOrEditFixedAssetSubclassDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The vessel counterpart of the entity auxiliary dialog: "CodeTypeId", "AuxId" and the
        /// VesselGeneralAuxiliaryMain callback under "Action".
        /// </summary>
        public void AddOrEditVesselAuxiliaryDialogView(INavigationContext navigationContext, object codeTypeId, object id, Action<EvraTo.Contracts.DtoClasses.VesselGeneralAuxiliaryMain> refreshList)
        {
            var parameters = new Dictionary<string, object>
            {
                { "CodeTypeId", codeTypeId },
                { "AuxId", id },
                { "Action", refreshList },
            };
            NavigationService.NavigateDialog(ModuleName, "AddOrEditVesselAuxiliaryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's chartOfAccountsInput dictionary is nested whole under "ParentObject",
        /// isViewEditable goes under "IsInViewMode" and parentId under "ParentNavigationIdKey". The
        /// nested dictionary is stored by reference, so later changes by the caller are seen by the
        /// dialog.
        /// </summary>
        public void AddReportClientDialogView(INavigationContext navigationContext, Dictionary<string, object> chartOfAccountsInput, bool isViewEditable, object chartCoyType, object parentId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentObject", chartOfAccountsInput },
                { "IsInViewMode", isViewEditable },
                { "ChhCoyType", chartCoyType },
                { "ParentNavigationIdKey", parentId },
            };
            NavigationService.NavigateDialog(ModuleName, "AddReportClientDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Two entries: the bool under "IsAddSingleTax" and the refresh callback under
        /// "RefreshTaxList". The view string is AddSingleTaxCodeView, without Dialog.
        /// </summary>
        public void AddSingleTaxCodeDialogNavigation(INavigationContext navigationContext, bool isAddSingleTax, Action refreshTaxList)
        {
            var parameters = new Dictionary<string, object>
            {
                { "IsAddSingleTax", isAddSingleTax },
                { "RefreshTaxList", refreshTaxList },
            };
            NavigationService.NavigateDialog(ModuleName, "AddSingleTaxCodeView", navigationContext, parameters);
        }

        /// <summary>
        /// Like AddEditTaxCode, the bare tax code id object is the whole parameter.
        /// </summary>
        public void AddTaxRate(INavigationContext navigationContext, object taxCodeId)
        {
            NavigationService.NavigateDialog(ModuleName, "AddTaxRateView", navigationContext, taxCodeId);
        }

        /// <summary>
        /// selectedAccountRequest goes alone to AddToAccountLibraryDialogView; the next method
        /// sends the same kind of argument to the summary view.
        /// </summary>
        public void AddToAccountLibraryDialogView(INavigationContext navigationContext, object selectedAccountRequest)
        {
            NavigationService.NavigateDialog(ModuleName, "AddToAccountLibraryDialogView", navigationContext, selectedAccountRequest);
        }

        /// <summary>
        /// Same argument shape as AddToAccountLibraryDialogView, but a different target view.
        /// </summary>
        public void AddToAccountLibrarySummaryDialogView(INavigationContext navigationContext, object selectedAccountRequest)
        {
            NavigationService.NavigateDialog(ModuleName, "AddToAccountLibrarySummaryDialogView", navigationContext, selectedAccountRequest);
        }

        /// <summary>
        /// The view string has the plural "AlternativeRates" while the method name is singular, so
        /// a search by method name will not find the view registration.
        /// </summary>
        public void AlternativeRateDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AlternativeRatesDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The export dialog reads the mappings and the chart's description from these keys.
        /// </summary>
        public void ChartMappingExportDialogView(INavigationContext navigationContext, object chartDetailListForExport, string chartDescription)
        {
            // The description key contains a space, "Chart Description", unlike the key beside it;
            // both strings must stay exactly as written.
            var parameters = new Dictionary<string, object>
            {
                { "Chart Description", chartDescription },
                { "ChartDetailListForExport", chartDetailListForExport },
            };
            NavigationService.NavigateDialog(ModuleName, "ChartMappingExportDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting is called with no context and no parameter.
        /// </summary>
        public void ChartOfAccountsVesselMaintenance()
        {
            NavigationService.NavigateExisting(ModuleName, "ChartOfAccountsVesselStartView");
        }

        /// <summary>
        /// Six entries. keyValue is stored as "PostingType", keyValue2 as "VesselEntityType", and
        /// clhId under "Chart Header Id", a key with spaces that MapBankAccountsDialogNavigation
        /// and SearchMasterSummaryPostingAccountDialogView also use.
        /// </summary>
        public void ClientChartAddPostingAccountDialogView(INavigationContext navigationContext, string clhId, object accountNumber, object cldParent, object keyValue, object keyValue2, Action<EvraTo.Contracts.DtoClasses.ClientChartDetailMain> refreshParent)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Chart Header Id", clhId },
                { "AccountCode", accountNumber },
                { "ParentAccountCode", cldParent },
                { "PostingType", keyValue },
                { "VesselEntityType", keyValue2 },
                { "Action", refreshParent },
            };
            NavigationService.NavigateDialog(ModuleName, "ClientChartAddPostingAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The argument c goes under "ChartType" and the nullable entity type under
        /// "VesselEntityType", holding null when it has no value. The callback receiving the chosen
        /// AccountMasterResponse list goes under "Action".
        /// </summary>
        public void ClientChartAddPostingAccountSelectionDialogView(INavigationContext navigationContext, Action<List<EvraTo.Contracts.Custom.Accounts.AccountMasterResponse>> addSelectedAccount, VesselEntityType? vesselEntityType, object c)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Action", addSelectedAccount },
                { "VesselEntityType", vesselEntityType },
                { "ChartType", c },
            };
            NavigationService.NavigateDialog(ModuleName, "ClientChartAddPostingAccountSelectionDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Both enums are boxed as their own types, so the view must unbox "AccCompanyType" as
        /// AccountUsedBy and "ChartStatus" as ChartHeaderStatus. The search text goes under
        /// "SearchedText", and the view string omits Dialog.
        /// </summary>
        public void ClientChartLookupDialogView(INavigationContext navigationContext, object currentTextSearch, Action<object> selectedItemChanged, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SearchedText", currentTextSearch },
                { "SelectedItemChanged", selectedItemChanged },
                { "AccCompanyType", accCompanyType },
                { "ChartStatus", chartStatus },
            };
            NavigationService.NavigateDialog(ModuleName, "ClientChartLookupView", navigationContext, parameters);
        }

        /// <summary>
        /// Opened with NavigateDialog even though the view string ends in StartView; no parameter
        /// is sent.
        /// </summary>
        public void ClientChartOfAccountsStartView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "ClientChartOfAccountsStartView", navigationContext);
        }

        /// <summary>
        /// A one-entry dictionary built inline holds the print callback under "ActionAfterPrint".
        /// NavigatePrintFixedAssetsDialogView uses the same key and Action&lt;bool, bool&gt; shape.
        /// </summary>
        public void ClientChartPrintMappingDialogView(INavigationContext navigationContext, Action<bool, bool> printMapping)
        {
            NavigationService.NavigateDialog(ModuleName, "ClientChartPrintMappingDialogView", navigationContext, new Dictionary<string, object> { { "ActionAfterPrint", printMapping } });
        }

        /// <summary>
        /// selectedItem is stored under "Selected Chart", a key with a space, and chhCoyType under
        /// "ChartType".
        /// </summary>
        public void CopyChartOfAccountDialogView(INavigationContext navigationContext, object selectedItem, object chhCoyType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Selected Chart", selectedItem },
                { "ChartType", chhCoyType },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyChartOfAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The selected client chart is forwarded unwrapped.
        /// </summary>
        public void CopyClientChartOfAccountDialogView(INavigationContext navigationContext, object selectedItem)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyClientChartOfAccountDialogView", navigationContext, selectedItem);
        }

        /// <summary>
        /// coyId alone is the parameter.
        /// </summary>
        public void CopyEntityAuxFlagMaintenanceDialogView(INavigationContext navigationContext, object coyId)
        {
            NavigationService.NavigateDialog(ModuleName, "CopyEntityAuxFlagMaintenanceDialogView", navigationContext, coyId);
        }

        /// <summary>
        /// coyType becomes "ChhCoyType" and chartDescription "ChhDesc".
        /// </summary>
        public void CopyMasterChartOfAccountDialogView(INavigationContext navigationContext, object coyType, object chartDescription)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ChhCoyType", coyType },
                { "ChhDesc", chartDescription },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyMasterChartOfAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// selectedItem under "ParentObject" and chartHeaderName under "ChartName".
        /// </summary>
        public void CopyReportDefinitionDialogView(INavigationContext navigationContext, object selectedItem, string chartHeaderName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentObject", selectedItem },
                { "ChartName", chartHeaderName },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyReportDefinitionDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Uses NavigateNew with the chart header id as its parameter; when called without an
        /// argument, null is passed.
        /// </summary>
        public void CreateChartOfAccountsVesselOperationalMaintenance(string chhId = null)
        {
            NavigationService.NavigateNew(ModuleName, "OperationalChartStartItemView", chhId);
        }

        /// <summary>
        /// NavigateNew with no parameter, unlike the previous method.
        /// </summary>
        public void CreateCurrencyMaintenance()
        {
            NavigationService.NavigateNew(ModuleName, "CurrencyMaintenanceMainView");
        }

        /// <summary>
        /// Context only, no parameter.
        /// </summary>
        public void CurrencyYearlyReportDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "CurrencyYearlyReportView", navigationContext);
        }

        /// <summary>
        /// The method name and view string differ, EdiPaymentSchedule versus
        /// FundReqEditPaymentScheduleView; the caller's dictionary is forwarded unchanged.
        /// </summary>
        public void EdiPaymentSchedule(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqEditPaymentScheduleView", navigationContext, param);
        }

        /// <summary>
        /// The parameters dictionary passes through untouched.
        /// </summary>
        public void EditAssetDetailView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EditAssetDetailView", navigationContext, parameters);
        }

        /// <summary>
        /// No context or parameter; NavigateExisting with EntityAccountMasterStartView.
        /// </summary>
        public void EditEntityAccountCompany()
        {
            NavigationService.NavigateExisting(ModuleName, "EntityAccountMasterStartView");
        }

        /// <summary>
        /// Despite the Vessel in its name, the target string is AccountingCompanyStartView.
        /// </summary>
        public void EditVesselAccountCompany()
        {
            NavigationService.NavigateExisting(ModuleName, "AccountingCompanyStartView");
        }

        /// <summary>
        /// Five entries. entityAccount is stored as "AccCoyType" and coyMgmtStart as
        /// "MaxManagementStartDate". Only runningCostEndDate is typed, as DateTime?, and it is
        /// stored as null when it has no value.
        /// </summary>
        public void EndAgreementForAccountingCompany(INavigationContext navigationContext, object entityAccount, DateTime? runningCostEndDate, object coyMgmtStart, object maxRCStartDate, object maxManagementEndDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccCoyType", entityAccount },
                { "RunningCostEndDate", runningCostEndDate },
                { "MaxManagementStartDate", coyMgmtStart },
                { "MaxRCStartDate", maxRCStartDate },
                { "MaxManagementEndDate", maxManagementEndDate },
            };
            NavigationService.NavigateDialog(ModuleName, "AccountCompanyAgreementEndView", navigationContext, parameters);
        }

        /// <summary>
        /// Caller-built dictionary forwarded as is.
        /// </summary>
        public void EntityAuxiliaryOverrideReasonDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityAuxiliaryOverrideReasonDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// acSearchparam passes through unchanged.
        /// </summary>
        public void EntityBankInvoicesListDialogView(INavigationContext navigationContext, Dictionary<string, object> acSearchparam)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityBankInvoicesListDialogView", navigationContext, acSearchparam);
        }

        /// <summary>
        /// node is sent alone, unlike the edit-posting dialog below, which wraps it under
        /// "ParentObject".
        /// </summary>
        public void EntityChartOfAccountsAddPostingDialogView(INavigationContext navigationContext, object node)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityChartOfAccountsAddPostingDialogView", navigationContext, node);
        }

        /// <summary>
        /// Three entries: accCode as "AccountCode", node as "ParentObject" and the boxed bool as
        /// "ActivateAccount". VesselOperationalEditPostingNodeView uses the same three keys plus
        /// "VesselChartType".
        /// </summary>
        public void EntityChartOfAccountsEditPostingDialogView(INavigationContext navigationContext, string accCode, object node, bool activateAccount)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountCode", accCode },
                { "ParentObject", node },
                { "ActivateAccount", activateAccount },
            };
            // This view string ends in ViewModel, unlike the other view names here; it must match
            // the registration exactly as written.
            NavigationService.NavigateDialog(ModuleName, "EntityChartOfAccountsEditPostingDialogViewModel", navigationContext, parameters);
        }

        /// <summary>
        /// The single object parameter is forwarded unwrapped.
        /// </summary>
        public void EntityInvoiceAccrualHistoryView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityInvoiceAccrualHistoryView", navigationContext, parameter1);
        }

        /// <summary>
        /// The nullable enum is the sole parameter, boxed; with no value the view receives null.
        /// </summary>
        public void ExportClientChartOfAccountDialogView(INavigationContext navigationContext, VesselEntityType? vesselEntityType)
        {
            NavigationService.NavigateDialog(ModuleName, "ExportClientChartOfAccountDialogView", navigationContext, vesselEntityType);
        }

        /// <summary>
        /// obj is forwarded unchanged.
        /// </summary>
        public void FRCloseCommandDialogView(INavigationContext navigationContext, Dictionary<string, object> obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FRCloseCommandDialogView", navigationContext, obj);
        }

        /// <summary>
        /// The parameter dictionary passes through.
        /// </summary>
        public void FixedAssetAuditLogDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetAuditLogDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The caller's dictionary is forwarded as is.
        /// </summary>
        public void FixedAssetDepreciationHistoryView(INavigationContext navigationContext, Dictionary<string, object> parameterDictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetDepreciationHistoryView", navigationContext, parameterDictionary);
        }

        /// <summary>
        /// Same pass-through shape as the two methods above, for FixedAssetsErrorListingDialogView.
        /// </summary>
        public void FixedAssetsErrorListingDialogView(INavigationContext navigationContext, Dictionary<string, object> parameterDictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetsErrorListingDialogView", navigationContext, parameterDictionary);
        }

        /// <summary>
        /// The view string drops Dialog: FundReqConfigPaymentScheduleView.
        /// </summary>
        public void FundReqConfigPaymentScheduleDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqConfigPaymentScheduleView", navigationContext, param);
        }

        /// <summary>
        /// Three entries: fundReqId, memoId under "RepliedToMemoId" (the key
        /// AccountingCompanyCreateMemoView also uses) and the parameterless callback under
        /// "Action".
        /// </summary>
        public void FundReqCreateMemoDialogView(INavigationContext navigationContext, string fundReqId, object memoId, Action memoListRef)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FundReqId", fundReqId },
                { "RepliedToMemoId", memoId },
                { "Action", memoListRef },
            };
            NavigationService.NavigateDialog(ModuleName, "FundReqCreateMemoDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Forwards the dictionary unchanged.
        /// </summary>
        public void FundReqRecievePaymentDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqRecievePaymentDialogView", navigationContext, param);
        }

        /// <summary>
        /// obj passes through.
        /// </summary>
        public void FundReqReferenceDialogView(INavigationContext navigationContext, Dictionary<string, object> obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqReferenceDialogView", navigationContext, obj);
        }

        /// <summary>
        /// The parameters dictionary is forwarded untouched.
        /// </summary>
        public void FundReqSubmitToClientDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqSubmitToClientDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void FundRequestAdHocReportDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestAdHocReportDialogView", navigationContext);
        }

        /// <summary>
        /// Opens FundRequestConfigStartView with the fleet id string as its parameter;
        /// NavigateToFundReqConfiguration opens the same view with no parameter, so the view must
        /// cope with both.
        /// </summary>
        public void FundRequestConfigStartView(INavigationContext navigationContext, string fleetId)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestConfigStartView", navigationContext, fleetId);
        }

        /// <summary>
        /// Context only, no parameter.
        /// </summary>
        public void FundRequestDashboardView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestDashboardView", navigationContext);
        }

        /// <summary>
        /// obj is forwarded as is.
        /// </summary>
        public void FundRequestRollbackDialogView(INavigationContext navigationContext, Dictionary<string, object> obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestRollbackDialogView", navigationContext, obj);
        }

        /// <summary>
        /// NavigateExisting with no parameter; NavigateFundRequestStartView targets the same view
        /// but passes a dictionary.
        /// </summary>
        public void FundRequestStartView()
        {
            NavigationService.NavigateExisting(ModuleName, "FundRequestStartView");
        }

        /// <summary>
        /// obj passes through unchanged.
        /// </summary>
        public void FundRequestTrackerDialogView(INavigationContext navigationContext, Dictionary<string, object> obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestTrackerDialogView", navigationContext, obj);
        }

        /// <summary>
        /// input is forwarded unwrapped.
        /// </summary>
        public void GLRepDefMapVessDialogView(INavigationContext navigationContext, Dictionary<string, object> input)
        {
            NavigationService.NavigateDialog(ModuleName, "GLRepDefMapVessDialogView", navigationContext, input);
        }

        /// <summary>
        /// The method says IncomeStatementEdit, but the view string is IncomeStatementReportView;
        /// the dictionary passes through.
        /// </summary>
        public void IncomeStatementEditDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "IncomeStatementReportView", navigationContext, parameters);
        }

        /// <summary>
        /// chhId goes under "Chart Header Id" and the caller's list of bank ids under
        /// "ListOfAccId". The list is stored by reference, not copied.
        /// </summary>
        public void MapBankAccountsDialogNavigation(INavigationContext navigationContext, string chhId, List<string> listOfBanks)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Chart Header Id", chhId },
                { "ListOfAccId", listOfBanks },
            };
            NavigationService.NavigateDialog(ModuleName, "MapBankAccountsView", navigationContext, parameters);
        }

        /// <summary>
        /// paramDict is forwarded as is.
        /// </summary>
        public void MapFleetsReportDefinitionDialogView(INavigationContext navigationContext, Dictionary<string, object> paramDict)
        {
            NavigationService.NavigateDialog(ModuleName, "MapFleetsReportDefinitionDialogView", navigationContext, paramDict);
        }

        /// <summary>
        /// input dictionary passes through.
        /// </summary>
        public void MappedVesselFleetListDialogView(INavigationContext navigationContext, Dictionary<string, object> input)
        {
            NavigationService.NavigateDialog(ModuleName, "MappedVesselFleetListDialogView", navigationContext, input);
        }

        /// <summary>
        /// Four entries: selectedNode as "SelectedMasterTreeItem", summaryAccount as
        /// "AccountSelected", chartHeaderId as "ChartMasterHeaderId" and the boxed bool as
        /// "IsInEditMode".
        /// </summary>
        public void MasterChartAddSummaryAccountDialogView(INavigationContext navigationContext, object selectedNode, object summaryAccount, object chartHeaderId, bool isInEditMode)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedMasterTreeItem", selectedNode },
                { "AccountSelected", summaryAccount },
                { "ChartMasterHeaderId", chartHeaderId },
                { "IsInEditMode", isInEditMode },
            };
            NavigationService.NavigateDialog(ModuleName, "MasterChartAddSummaryAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// Pass-through dictionary.
        /// </summary>
        public void MasterChartOfAccountAddOperatingChartDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MasterChartOfAccountAddOperatingChartDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary is forwarded untouched.
        /// </summary>
        public void MasterChartOfAccountUpdateParentDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "MasterChartOfAccountUpdateParentDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// A dialog call despite the StartView suffix; context only.
        /// </summary>
        public void MasterChartOfAccountsStartView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "MasterChartOfAccountsStartView", navigationContext);
        }

        /// <summary>
        /// parameter is forwarded unchanged.
        /// </summary>
        public void MonthlyBudgetDistVesselListDialogNavigation(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "MonthlyBudgetDistVesselListDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// The view string is NOIDocumentsDialogView, not the method name; dict passes through.
        /// </summary>
        public void NOIDashboardAddDocuments(INavigationContext navigationContext, Dictionary<string, object> dict)
        {
            NavigationService.NavigateDialog(ModuleName, "NOIDocumentsDialogView", navigationContext, dict);
        }

        /// <summary>
        /// Pass-through of the caller's dictionary.
        /// </summary>
        public void NavigateAccCompanyStdChartValidationView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AccCompanyStdChartValidationView", navigationContext, parameters);
        }

        /// <summary>
        /// The view string is AccrualReportDialogView; parameter1 is sent alone.
        /// </summary>
        public void NavigateAccrualReportView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "AccrualReportDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// NavigateExisting with no parameter.
        /// </summary>
        public void NavigateAccuralsConsolidated()
        {
            NavigationService.NavigateExisting(ModuleName, "VesselAccrualsConsolidatedStartView");
        }

        /// <summary>
        /// The parameters dictionary is forwarded as is.
        /// </summary>
        public void NavigateAddEditATCMaintainerDetailDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditATCMaintainerDetailDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// selectedItem alone; NavigateCompanyHierarchyLogs sends the same kind of argument to the
        /// log view.
        /// </summary>
        public void NavigateAddEditAccCompanyHierarchy(INavigationContext navigationContext, object selectedItem)
        {
            NavigationService.NavigateDialog(ModuleName, "AccCompanyHierarchyAddEditDialogView", navigationContext, selectedItem);
        }

        /// <summary>
        /// Pass-through dictionary.
        /// </summary>
        public void NavigateAddEditDeferredIncomeDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditDeferredIncomeDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// keyvalues is forwarded to AddEditEntProjectView; NavigateToEntityProjectLogsDialogView
        /// takes the same kind of dictionary.
        /// </summary>
        public void NavigateAddEditEntProjectDialog(INavigationContext navigationContext, Dictionary<string, object> keyvalues)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditEntProjectView", navigationContext, keyvalues);
        }

        /// <summary>
        /// paramLedgerRef passes through unchanged.
        /// </summary>
        public void NavigateAddEditFinPosMapAccountDialogView(INavigationContext navigationContext, Dictionary<string, object> paramLedgerRef)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditFinPosMapAccountDialogView", navigationContext, paramLedgerRef);
        }

        /// <summary>
        /// parameter is forwarded as is.
        /// </summary>
        public void NavigateAddEditServiceTypeDialogView(INavigationContext navigationContext, Dictionary<string, object> parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "AddEditServiceTypeDialogView", navigationContext, parameter);
        }

        public void NavigateAddMapCoyDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            // Here the view string repeats the method name with its Navigate prefix, unlike most
            // methods, where the view string drops it.
            NavigationService.NavigateDialog(ModuleName, "NavigateAddMapCoyDialogView", navigationContext, parameters);
        }

        public void NavigateAddToRegisterView(INavigationContext navigationContext, Dictionary<string, object> parm)
        {
            // The view string is AddToRegisterView; parm passes through.
            NavigationService.NavigateDialog(ModuleName, "AddToRegisterView", navigationContext, parm);
        }

        public void NavigateAutoScheduleCloseExcludedEntitiesDialogView(INavigationContext navigationContext)
        {
            // Context only.
            NavigationService.NavigateDialog(ModuleName, "AutoScheduleCloseExcludedEntitiesDialogView", navigationContext);
        }

        public void NavigateBalanceSheetReportView(INavigationContext navigationContext)
        {
            // Context only, no parameter.
            NavigationService.NavigateDialog(ModuleName, "BalanceSheetReportView", navigationContext);
        }

        /// <summary>
        /// generalLedger is stored as "LedgerType" and the string-taking callback as "Action".
        /// </summary>
        public void NavigateCentralizedCloseLedgerView(INavigationContext navigationContext, object generalLedger, Action<string> centralizedCloseCalled)
        {
            var parameters = new Dictionary<string, object>
            {
                { "LedgerType", generalLedger },
                { "Action", centralizedCloseCalled },
            };
            NavigationService.NavigateDialog(ModuleName, "CentralizedCloseLedgerView", navigationContext, parameters);
        }

        /// <summary>
        /// The callback goes under "SelectedChartMatserChange", spelt exactly as written, and the
        /// search text under "SearchText". ClientChartLookupDialogView uses "SearchedText" for its
        /// search text, so the two lookups read different keys. The nullable chartType is stored as
        /// null when it has no value.
        /// </summary>
        public void NavigateChartMasterLookup(INavigationContext navigationContext, VesselTypeAttribute? chartType, object currentTextSearch, Action<object> selectedItemChanged, string chartHeaderId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ChartType", chartType },
                { "SelectedChartMatserChange", selectedItemChanged },
                { "SearchText", currentTextSearch },
                { "ChartHeaderId", chartHeaderId },
            };
            NavigationService.NavigateDialog(ModuleName, "ChartMasterLookupView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting with the chartType object as parameter.
        /// </summary>
        public void NavigateClientReportDefinition(object chartType)
        {
            NavigationService.NavigateExisting(ModuleName, "ReportsDefinitionClientStartView", chartType);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateCommitmentsListingDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "CommitmentsListingDialogView", navigationContext);
        }

        /// <summary>
        /// selectedItem is sent alone to the hierarchy log dialog.
        /// </summary>
        public void NavigateCompanyHierarchyLogs(INavigationContext navigationContext, object selectedItem)
        {
            NavigationService.NavigateDialog(ModuleName, "AccCompanyHierarchyLogDialogView", navigationContext, selectedItem);
        }

        /// <summary>
        /// No parameter.
        /// </summary>
        public void NavigateControllerConsolidated()
        {
            NavigationService.NavigateExisting(ModuleName, "VesselAccountControllerConsolidatedStartView");
        }

        /// <summary>
        /// Four entries. itemsCount is stored as "VesselCount"; "FleetId" and "FleetName" are the
        /// same keys NavigateGenerateFundReqDialog uses.
        /// </summary>
        public void NavigateCopyNOI(INavigationContext navigationContext, object fleetId, object fleetName, object frdId, object itemsCount)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FleetId", fleetId },
                { "FleetName", fleetName },
                { "FrdId", frdId },
                { "VesselCount", itemsCount },
            };
            NavigationService.NavigateDialog(ModuleName, "CopyNOIDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The view string is CreditorAnalysisReportDialogView.
        /// </summary>
        public void NavigateCreditorAnalysisReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "CreditorAnalysisReportDialogView", navigationContext);
        }

        /// <summary>
        /// The view string reorders the words: BudgetCrewVarianceReportDialogView.
        /// </summary>
        public void NavigateCrewBudgetVarianceReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "BudgetCrewVarianceReportDialogView", navigationContext);
        }

        /// <summary>
        /// The parameters dictionary is forwarded unchanged.
        /// </summary>
        public void NavigateEditAssetsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "EditAssetsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting, no parameter.
        /// </summary>
        public void NavigateEntityAccountController()
        {
            NavigationService.NavigateExisting(ModuleName, "EntityAccountControllerStartView");
        }

        /// <summary>
        /// No context or parameter.
        /// </summary>
        public void NavigateEntityChartOfAccountsStartView()
        {
            NavigationService.NavigateExisting(ModuleName, "EntityChartOfAccountsStartView");
        }

        /// <summary>
        /// NavigateExisting to EntityRollNClearStartView; the history dialog below takes a context
        /// instead.
        /// </summary>
        public void NavigateEntityRollNClear()
        {
            NavigationService.NavigateExisting(ModuleName, "EntityRollNClearStartView");
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateEntityRollNClearHistoryView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityRollNClearHistoryView", navigationContext);
        }

        /// <summary>
        /// The cashForecast string is the only parameter, not wrapped in a dictionary.
        /// </summary>
        public void NavigateExpenditureStatementDialogView(INavigationContext navigationContext, string cashForecast)
        {
            NavigationService.NavigateDialog(ModuleName, "ExpenditureStatementDialogView", navigationContext, cashForecast);
        }

        /// <summary>
        /// vesDetails is stored under "VesDetails" and the approval string under
        /// "ValidationMessage"; the view string is FRSubmitForApprovalBankValidationView.
        /// </summary>
        public void NavigateFNBankValidationDialog(INavigationContext navigationContext, object vesDetails, string approval)
        {
            var parameters = new Dictionary<string, object>
            {
                { "VesDetails", vesDetails },
                { "ValidationMessage", approval },
            };
            NavigationService.NavigateDialog(ModuleName, "FRSubmitForApprovalBankValidationView", navigationContext, parameters);
        }

        /// <summary>
        /// Pass-through dictionary.
        /// </summary>
        public void NavigateFRCompareCurrentMonthReportView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "FRCompareCurrentMonthReportView", navigationContext, parameters);
        }

        /// <summary>
        /// The bool is passed boxed; called with no argument, it sends false rather than null.
        /// </summary>
        public void NavigateFixedAssetDepreciationStartView(bool isVessel = false)
        {
            NavigationService.NavigateExisting(ModuleName, "FixedAssetDepreciationStartView", isVessel);
        }

        /// <summary>
        /// When called without an argument, null is passed as the parameter.
        /// </summary>
        public void NavigateFixedAssetMaintenanceStartView(PendingActivitiesOverviewDetails param = null)
        {
            NavigationService.NavigateExisting(ModuleName, "FixedAssetsMaintenanceStartView", param);
        }

        /// <summary>
        /// Takes a Dictionary&lt;string, string&gt;, not &lt;string, object&gt;, so the receiving
        /// view must expect string values.
        /// </summary>
        public void NavigateFixedAssetsHeaderDetailsDialogView(INavigationContext navigationContext, Dictionary<string, string> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetsHeaderDetailsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// parameterDictionary is forwarded as is.
        /// </summary>
        public void NavigateFixedAssetsMultiCoyErrorsDialogView(INavigationContext navigationContext, Dictionary<string, object> parameterDictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetsMultiCoyErrorsDialogView", navigationContext, parameterDictionary);
        }

        /// <summary>
        /// dictionary passes through.
        /// </summary>
        public void NavigateFixedAssetsReport(INavigationContext navigationContext, Dictionary<string, object> dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "FixedAssetsReportDialogView", navigationContext, dictionary);
        }

        /// <summary>
        /// The view string is FleetAccrualsReportView; parameter1 is sent alone.
        /// </summary>
        public void NavigateFleetAccrualReportView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "FleetAccrualsReportView", navigationContext, parameter1);
        }

        /// <summary>
        /// parameter1 is forwarded unwrapped.
        /// </summary>
        public void NavigateFundReqChartDialogView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqChartDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// obj is sent alone.
        /// </summary>
        public void NavigateFundReqRejectDialogView(INavigationContext navigationContext, object obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FundReqRejectDialogView", navigationContext, obj);
        }

        /// <summary>
        /// The same view as FundRequestStartView, but with the caller's dictionary as parameter.
        /// </summary>
        public void NavigateFundRequestStartView(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "FundRequestStartView", parameters);
        }

        /// <summary>
        /// "FleetId" and "FleetName" hold the two strings; the view string is
        /// FundReqGenerateDialogView.
        /// </summary>
        public void NavigateGenerateFundReqDialog(INavigationContext navigationContext, string fleetId, string fleetName)
        {
            var parameters = new Dictionary<string, object>
            {
                { "FleetId", fleetId },
                { "FleetName", fleetName },
            };
            NavigationService.NavigateDialog(ModuleName, "FundReqGenerateDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The caller's dictionary is forwarded unchanged.
        /// </summary>
        public void NavigateGenerateTaxCertificateSummaryDialogView(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "GenerateTaxCertificateSummaryDialogView", navigationContext, param);
        }

        /// <summary>
        /// The view string is GroupInvoicesPaidDialogView.
        /// </summary>
        public void NavigateGroupPaidInvoicesReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "GroupInvoicesPaidDialogView", navigationContext);
        }

        /// <summary>
        /// NavigateExisting to VesselInvoiceAccrualStartView.
        /// </summary>
        public void NavigateInvoiceAccrual()
        {
            NavigationService.NavigateExisting(ModuleName, "VesselInvoiceAccrualStartView");
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateInvoiceReconciliationReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "InvoiceReconciliationReportDialogView", navigationContext);
        }

        /// <summary>
        /// The view string is LinksDetailsDialogView, plural; param passes through.
        /// </summary>
        public void NavigateLinkDetailsDialog(INavigationContext navigationContext, Dictionary<string, object> param)
        {
            NavigationService.NavigateDialog(ModuleName, "LinksDetailsDialogView", navigationContext, param);
        }

        /// <summary>
        /// parm is forwarded to LinkFixedAssetCreditNoteDialogView.
        /// </summary>
        public void NavigateLinkToFixedAsset(INavigationContext navigationContext, Dictionary<string, object> parm)
        {
            NavigationService.NavigateDialog(ModuleName, "LinkFixedAssetCreditNoteDialogView", navigationContext, parm);
        }

        /// <summary>
        /// No parameter.
        /// </summary>
        public void NavigateNOIDashboard()
        {
            NavigationService.NavigateExisting(ModuleName, "NOIDashboardStartView");
        }

        /// <summary>
        /// The method name says OpexForecasting, but the view string is
        /// CashForecastingReportDialogView.
        /// </summary>
        public void NavigateOpexForecastingReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "CashForecastingReportDialogView", navigationContext);
        }

        /// <summary>
        /// accountingCompanyId is sent alone to OutstandingSalesInvoiceReportView.
        /// </summary>
        public void NavigateOutStandingInvoiceReportDialogView(INavigationContext navigationContext, object accountingCompanyId)
        {
            NavigationService.NavigateDialog(ModuleName, "OutstandingSalesInvoiceReportView", navigationContext, accountingCompanyId);
        }

        /// <summary>
        /// A dialog despite the StartView suffix.
        /// </summary>
        public void NavigatePeriodEndProcessOverviewStartView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "PeriodEndProcessOverviewStartView", navigationContext);
        }

        /// <summary>
        /// The bool is the sole parameter, boxed; the view string matches the method name.
        /// </summary>
        public void NavigatePreviousYearDialogView(INavigationContext navigationContext, bool parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "NavigatePreviousYearDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// data passes through.
        /// </summary>
        public void NavigatePrintAnalysisDashboardDialogView(INavigationContext navigationContext, Dictionary<string, object> data)
        {
            NavigationService.NavigateDialog(ModuleName, "PrintAnalysisDashboardDialogView", navigationContext, data);
        }

        /// <summary>
        /// Same inline "ActionAfterPrint" shape as ClientChartPrintMappingDialogView; the view
        /// string is spelt PrintFixedAssetsDailogView and must stay that way.
        /// </summary>
        public void NavigatePrintFixedAssetsDialogView(INavigationContext navigationContext, Action<bool, bool> printFixedAssets)
        {
            NavigationService.NavigateDialog(ModuleName, "PrintFixedAssetsDailogView", navigationContext, new Dictionary<string, object> { { "ActionAfterPrint", printFixedAssets } });
        }

        /// <summary>
        /// Writes the callback into the caller's own dictionary, so the entry remains after the
        /// call and a null dictionary throws NullReferenceException before navigation. For example,
        /// passing {"A": 1} leaves the caller holding {"A": 1, "OnRefreshComplete": refreshList}.
        /// </summary>
        public void NavigatePublishReportDialog(INavigationContext navigationContext, Dictionary<string, object> parameters, Action refreshList)
        {
            // The indexer, unlike Add, replaces an existing "OnRefreshComplete" entry instead of
            // throwing, so reusing one dictionary across calls keeps only the latest callback.
            parameters["OnRefreshComplete"] = refreshList;
            NavigationService.NavigateDialog(ModuleName, "PublishedReportsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting, no parameter.
        /// </summary>
        public void NavigatePublishReports()
        {
            NavigationService.NavigateExisting(ModuleName, "PublishedReportsStartView");
        }

        /// <summary>
        /// No context or parameter.
        /// </summary>
        public void NavigatePurchaseOrderAndInvoiceAccrual()
        {
            NavigationService.NavigateExisting(ModuleName, "PurchaseOrderAccrualsStartView");
        }

        /// <summary>
        /// accountingCompanyId alone is sent to RCRecalcLogsDialogView.
        /// </summary>
        public void NavigateRCRecalcLogsView(INavigationContext navigationContext, object accountingCompanyId)
        {
            NavigationService.NavigateDialog(ModuleName, "RCRecalcLogsDialogView", navigationContext, accountingCompanyId);
        }

        /// <summary>
        /// Same mutation as NavigatePublishReportDialog: selectedDateChanged is written into the
        /// caller's dictionary under "OnRefreshComplete", replacing any earlier value.
        /// </summary>
        public void NavigateReportsPackageRunReportDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters, Action selectedDateChanged)
        {
            parameters["OnRefreshComplete"] = selectedDateChanged;
            NavigationService.NavigateDialog(ModuleName, "ReportsPackageRunReportDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The string argument is passed bare as the parameter.
        /// </summary>
        public void NavigateRollAndClearDialogView(INavigationContext navigationContext, string isCalledForEntityRollAndClear)
        {
            NavigationService.NavigateDialog(ModuleName, "RollAndClearDialogView", navigationContext, isCalledForEntityRollAndClear);
        }

        /// <summary>
        /// Dialog call, context only.
        /// </summary>
        public void NavigateRunningCostDrillDownAnalysisStartView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "RunningCostDrillDownAnalysisStartView", navigationContext);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateRunningCostReportNavigationView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "RunningCostReportNavigationView", navigationContext);
        }

        /// <summary>
        /// Three entries; ledger is stored as "TitleName", the same key AddEditReversalReason uses
        /// for its category.
        /// </summary>
        public void NavigateScheduleClosingLedgerLogsDialogView(INavigationContext navigationContext, object lcsId, bool showAutoCloseLogs, string ledger)
        {
            var parameters = new Dictionary<string, object>
            {
                { "LcsId", lcsId },
                { "ShowAutoCloseLogs", showAutoCloseLogs },
                { "TitleName", ledger },
            };
            NavigationService.NavigateDialog(ModuleName, "ScheduleClosingLedgerLogsDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting with the input object as parameter.
        /// </summary>
        public void NavigateStandardReportDefinition(object navigationInputString)
        {
            NavigationService.NavigateExisting(ModuleName, "ReportsDefinitionStandardStartView", navigationInputString);
        }

        /// <summary>
        /// parameter1 is sent alone.
        /// </summary>
        public void NavigateTaxCertificateBatchStatusDialogView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "TaxCertificateBatchStatusDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// Builds the same two keys as VesselOperationalAddPostingNodeView, "ParentObject" and
        /// "VesselChartType", but targets AppBuilderAddPostingDialogView.
        /// </summary>
        public void NavigateToAppBuilderFormPostingDialogView(INavigationContext navigationContext, object node, object vesselChartType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentObject", node },
                { "VesselChartType", vesselChartType },
            };
            NavigationService.NavigateDialog(ModuleName, "AppBuilderAddPostingDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// keyvalues is forwarded unchanged.
        /// </summary>
        public void NavigateToEntityProjectLogsDialogView(INavigationContext navigationContext, Dictionary<string, object> keyvalues)
        {
            NavigationService.NavigateDialog(ModuleName, "EntityProjectLogsDialogView", navigationContext, keyvalues);
        }

        /// <summary>
        /// No parameter, unlike FundRequestConfigStartView, which opens the same view with a fleet
        /// id.
        /// </summary>
        public void NavigateToFundReqConfiguration(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "FundRequestConfigStartView", navigationContext);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateToHFMValmevexView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "HFMValmevexView", navigationContext);
        }

        /// <summary>
        /// Three entries: the caller's id list under "RdcIds" (not copied), coyId under "CoyId" and
        /// the nullable date under "ReportDate", which holds null when it has no value.
        /// </summary>
        public void NavigateToRunningCostDrillDownCommentsLogs(INavigationContext navigationContext, List<string> rdcids, string coyId, DateTime? reportDate)
        {
            var parameters = new Dictionary<string, object>
            {
                { "RdcIds", rdcids },
                { "CoyId", coyId },
                { "ReportDate", reportDate },
            };
            NavigationService.NavigateDialog(ModuleName, "RunningCostDrillDownCommentsAuditLogsView", navigationContext, parameters);
        }

        /// <summary>
        /// The view string is TravelInterfaceCompanyDetailEditView.
        /// </summary>
        public void NavigateTravelInterfaceCompanyEditDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "TravelInterfaceCompanyDetailEditView", navigationContext, parameters);
        }

        /// <summary>
        /// marineInvoiceSystem is the bare parameter.
        /// </summary>
        public void NavigateTravelInterfaceRequestView(INavigationContext navigationContext, object marineInvoiceSystem)
        {
            NavigationService.NavigateDialog(ModuleName, "TravelInterfaceRequestDialogView", navigationContext, marineInvoiceSystem);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void NavigateTrialBalanceDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "TrialBalanceDialogView", navigationContext);
        }

        /// <summary>
        /// The selected vessel object is passed to NavigateExisting.
        /// </summary>
        public void NavigateVesselAccountController(object selectedVessel)
        {
            NavigationService.NavigateExisting(ModuleName, "VesselAccountControllerStartView", selectedVessel);
        }

        /// <summary>
        /// userMenuItem is the parameter for NavigateExisting.
        /// </summary>
        public void NavigateVesselExchangeRevaluation(object userMenuItem)
        {
            NavigationService.NavigateExisting(ModuleName, "VesselExchangeRevaluationStartView", userMenuItem);
        }

        /// <summary>
        /// Vessel counterpart of NavigateFixedAssetMaintenanceStartView; called without an
        /// argument, it passes null.
        /// </summary>
        public void NavigateVesselFixedAssetMaintenanceStartView(PendingActivitiesOverviewDetails parameter = null)
        {
            NavigationService.NavigateExisting(ModuleName, "VesselFixedAssetsMaintenanceStartView", parameter);
        }

        /// <summary>
        /// The view string is VoyageResultsDialogView.
        /// </summary>
        public void NavigateVoyageResultsReportView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VoyageResultsDialogView", navigationContext);
        }

        /// <summary>
        /// NavigateNew with a view string containing a space, "Approve Currency", which must match
        /// the registration exactly.
        /// </summary>
        public void OpenApproveCurrency()
        {
            NavigationService.NavigateNew(ModuleName, "Approve Currency");
        }

        /// <summary>
        /// Also NavigateNew with a spaced view string, "Batch Update".
        /// </summary>
        public void OpenBatchUpdate()
        {
            NavigationService.NavigateNew(ModuleName, "Batch Update");
        }

        /// <summary>
        /// Builds a Dictionary&lt;string, string&gt;, so the search text is converted with
        /// ToString(). A null argument stays null through the ?. operator, and a boxed int 42
        /// becomes "42".
        /// </summary>
        public void OpenUnassignedVesselDialogView(INavigationContext navigationContext, object currentTextSearch, string vesselManagementOfficeTypeId)
        {
            var parameters = new Dictionary<string, string>
            {
                { "SearchedText", currentTextSearch?.ToString() },
                { "VesselManagementOfficeTypeId", vesselManagementOfficeTypeId },
            };
            NavigationService.NavigateDialog(ModuleName, "UnassignedVesselLookupView", navigationContext, parameters);
        }

        /// <summary>
        /// parameter goes under "SelectedChart" and the boxed AccountUsedBy under
        /// "VesselEntityType". Other methods store a VesselEntityType? under that same key, so the
        /// value's type depends on which method opened the view.
        /// </summary>
        public void PostingSummaryListDialogView(INavigationContext navigationContext, object parameter, AccountUsedBy vesselEntityType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedChart", parameter },
                { "VesselEntityType", vesselEntityType },
            };
            NavigationService.NavigateDialog(ModuleName, "PostingSummaryListDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameters dictionary is forwarded unchanged.
        /// </summary>
        public void RCDrillDownAnalysisTransactionView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "RCDrillDownAnalysisTransactionView", navigationContext, parameters);
        }

        /// <summary>
        /// selectedAccountRequest is sent alone, the same kind of argument the account library
        /// dialogs take.
        /// </summary>
        public void RejectAccountRequestDialogView(INavigationContext navigationContext, object selectedAccountRequest)
        {
            NavigationService.NavigateDialog(ModuleName, "RejectAccountRequestDialogView", navigationContext, selectedAccountRequest);
        }

        /// <summary>
        /// Same two keys and value types as PostingSummaryListDialogView, but it opens
        /// RequestPostingSummaryDialogView.
        /// </summary>
        public void RequestPostingSummaryDialog(INavigationContext navigationContext, object selectedChart, AccountUsedBy vesselEntityType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "SelectedChart", selectedChart },
                { "VesselEntityType", vesselEntityType },
            };
            NavigationService.NavigateDialog(ModuleName, "RequestPostingSummaryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// The bool is passed bare.
        /// </summary>
        public void RevalBatchStatusDialog(INavigationContext navigationContext, bool parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "RevalBatchStatusDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// Pass-through dictionary.
        /// </summary>
        public void RevalCoySummaryDialog(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "RevalCoySummaryDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// chartHeaderId is sent bare. SearchMasterSummaryPostingAccountDialogView wraps its id
        /// under "Chart Header Id" instead.
        /// </summary>
        public void SearchClientSummaryPostingAccountDialogView(INavigationContext navigationContext, object chartHeaderId)
        {
            NavigationService.NavigateDialog(ModuleName, "SearchClientSummaryPostingAccountDialogView", navigationContext, chartHeaderId);
        }

        /// <summary>
        /// Both arguments default to null, and both keys are always added, so a call with no
        /// arguments sends {"Chart Header Id": null, "VesselTypeAttribute": null}.
        /// </summary>
        public void SearchMasterSummaryPostingAccountDialogView(INavigationContext navigationContext, object chartHeaderId = null, VesselTypeAttribute? chartType = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Chart Header Id", chartHeaderId },
                { "VesselTypeAttribute", chartType },
            };
            NavigationService.NavigateDialog(ModuleName, "SearchMasterSummaryPostingAccountDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// chartHeaderId is the bare parameter.
        /// </summary>
        public void SearchSummaryPostingAccountDialogView(INavigationContext navigationContext, object chartHeaderId)
        {
            NavigationService.NavigateDialog(ModuleName, "SearchSummaryPostingAccountDialogView", navigationContext, chartHeaderId);
        }

        /// <summary>
        /// The view string is FRSendReminderDialogView; obj passes through.
        /// </summary>
        public void SendReminderDialogView(INavigationContext navigationContext, Dictionary<string, object> obj)
        {
            NavigationService.NavigateDialog(ModuleName, "FRSendReminderDialogView", navigationContext, obj);
        }

        /// <summary>
        /// parameter is sent alone.
        /// </summary>
        public void SettlementValidationErrorsDialogView(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "SettlementValidationErrorsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// accCmpId alone goes to BankBatchProcessingDialogView.
        /// </summary>
        public void ShowBankBatchProcessingDialogView(INavigationContext navigationContext, object accCmpId)
        {
            NavigationService.NavigateDialog(ModuleName, "BankBatchProcessingDialogView", navigationContext, accCmpId);
        }

        /// <summary>
        /// chartDescription is stored as "ChartHeaderName" and chhId as "ChhId". The view string is
        /// MGAAccountsMappingDetailsDialogView, not the method name.
        /// </summary>
        public void ShowMGAShipAccountFlag(INavigationContext navigationContext, string chartDescription, string chhId)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ChartHeaderName", chartDescription },
                { "ChhId", chhId },
            };
            NavigationService.NavigateDialog(ModuleName, "MGAAccountsMappingDetailsDialogView", navigationContext, parameters);
        }

        public void UpdateAccrualDatesDialogView(INavigationContext navigationContext, object parameter1)
        {
            NavigationService.NavigateDialog(ModuleName, "UpdateAccrualDatesDialogView", navigationContext, parameter1);
        }

        /// <summary>
        /// The view string is spelt UploadDocumentDailogView, and it must keep that spelling to
        /// match.
        /// </summary>
        public void UploadDocumentDaiogView(INavigationContext navigationContext, object accCmpId)
        {
            NavigationService.NavigateDialog(ModuleName, "UploadDocumentDailogView", navigationContext, accCmpId);
        }

        /// <summary>
        /// dictParameter passes through unchanged.
        /// </summary>
        public void VatMaintainerAddVatAccDialogView(INavigationContext navigationContext, Dictionary<string, object> dictParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "VatMaintainerAddVatAccDialogView", navigationContext, dictParameter);
        }

        /// <summary>
        /// Same pass-through as the method above, for the company dialog.
        /// </summary>
        public void VatMaintainerAddcoyDialogView(INavigationContext navigationContext, Dictionary<string, object> dictParameter)
        {
            NavigationService.NavigateDialog(ModuleName, "VatMaintainerAddcoyDialogView", navigationContext, dictParameter);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void VatReportBatchStatusDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VatReportBatchStatusDialogView", navigationContext);
        }

        /// <summary>
        /// The vessel variant of VatMaintainerAddcoyDialogView; dictionary forwarded as is.
        /// </summary>
        public void VesVatMaintainerAddCoyDialogView(INavigationContext navigationContext, Dictionary<string, object> dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "VesVatMaintainerAddCoyDialogView", navigationContext, dictionary);
        }

        /// <summary>
        /// The vessel variant of the VAT account dialog; no keys are added.
        /// </summary>
        public void VesVatMaintainerAddVatAccDialogView(INavigationContext navigationContext, Dictionary<string, object> dictionary)
        {
            NavigationService.NavigateDialog(ModuleName, "VesVatMaintainerAddVatAccDialogView", navigationContext, dictionary);
        }

        /// <summary>
        /// Context only.
        /// </summary>
        public void VesVatReportBatchStatusDialogView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "VesVatReportBatchStatusDialogView", navigationContext);
        }

        /// <summary>
        /// parameter1 defaults to null, so callers may omit it.
        /// </summary>
        public void VesselGeneralLedgerReportNavigationView(INavigationContext navigationContext, object parameter1 = null)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselGeneralLedgerReportNavigationView", navigationContext, parameter1);
        }

        /// <summary>
        /// Two entries, "ParentObject" and "VesselChartType", the same keys as
        /// NavigateToAppBuilderFormPostingDialogView.
        /// </summary>
        public void VesselOperationalAddPostingNodeView(INavigationContext navigationContext, object node, object vesselChartType)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentObject", node },
                { "VesselChartType", vesselChartType },
            };
            NavigationService.NavigateDialog(ModuleName, "VesselOperationalAddPostingNodeView", navigationContext, parameters);
        }

        public void VesselOperationalAddSummaryNodeView(INavigationContext navigationContext, object node, VesselEntityType? chartType, object vesselChartType, bool isInEditMode, object @string)
        {
            var parameters = new Dictionary<string, object>
            {
                { "ParentObject", node },
                { "VesselEntityChartType", chartType },
                { "VesselChartType", vesselChartType },
                { "IsInEditMode", isInEditMode },
                { "parentDescription", @string },
            };
            NavigationService.NavigateDialog(ModuleName, "VesselOperationalAddSummaryNodeView", navigationContext, parameters);
        }

        /// <summary>
        /// Four entries: the three keys of EntityChartOfAccountsEditPostingDialogView plus
        /// "VesselChartType".
        /// </summary>
        public void VesselOperationalEditPostingNodeView(INavigationContext navigationContext, string accCode, object node, object vesselChartType, bool activateAccount)
        {
            var parameters = new Dictionary<string, object>
            {
                { "AccountCode", accCode },
                { "ParentObject", node },
                { "VesselChartType", vesselChartType },
                { "ActivateAccount", activateAccount },
            };
            NavigationService.NavigateDialog(ModuleName, "VesselOperationalEditPostingNodeView", navigationContext, parameters);
        }

        /// <summary>
        /// The parameters dictionary is forwarded unchanged.
        /// </summary>
        public void ViewBudgetDialogView(INavigationContext navigationContext, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog(ModuleName, "ViewBudgetDialogView", navigationContext, parameters);
        }

        /// <summary>
        /// NavigateExisting with no parameter.
        /// </summary>
        public void VoyageCodeMaintainerStartView()
        {
            NavigationService.NavigateExisting(ModuleName, "VoyageCodeMaintainerStartView");
        }
    }
}
