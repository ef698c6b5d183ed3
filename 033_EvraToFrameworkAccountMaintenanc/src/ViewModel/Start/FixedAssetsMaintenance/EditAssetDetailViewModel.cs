/*
 * Drives a screen for viewing or editing one fixed-asset detail record. Refresh reads the
 * navigation dictionary, loads the allowed upload extensions, fetches the status list and the
 * asset detail in parallel, and wraps the detail in an editable view model whose change events
 * feed back into this class. It then builds either a vessel lookup or an accounting-company lookup
 * for the transfer target. Save applies the net book rule and the detail's own validation, sends a
 * trimmed record to the accounts service, and uploads the attached documents against whichever
 * voucher numbers come back. It then broadcasts the saved record, closes, and for sold or
 * transferred assets may offer to open a sales invoice. Most service calls share the base class's
 * current cancellation token and are wrapped in AddIsBusy/RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class EditAssetDetailViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Result of the parent-vessel consolidation check, fetched in Refresh only for vessel
        /// companies. After a Sold or Transferred save it decides whether a vessel asset gets the
        /// sales invoice prompt. It defaults to false, so a cancelled check means no prompt.
        /// </summary>
        private bool isParentVesselCoy;
        /// <summary>
        /// Company id taken from the "CoyId" navigation entry. Audit logs, sales invoice lookup,
        /// the consolidation check, document uploads and the document list all use it.
        /// </summary>
        private string _coyId;
        private string _companyName;
        private List<Lookup> _fixedAssetStatusList;
        private bool _canEdit;
        private string _cancelButtonContent;
        private FixedAssetsDetailResponseViewModel _assetDetail;
        private bool _hasSalesInvoiceRights;
        /// <summary>
        /// Public field behind AccountingCompanyLookup, created in Refresh only for non-vessel
        /// companies.
        /// </summary>
        public AllEntityAccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private bool _canEditImpairment;
        private DocumentCollectionViewModel _documentList;
        /// <summary>
        /// Together with _isImpairmentChanged, decides IsDocumentSectionVisible; both are set only
        /// by the AssetDetail event handlers.
        /// </summary>
        private bool _isStatusChanged;
        private bool _isImpairmentChanged;
        /// <summary>
        /// Becomes true in Refresh when CanEdit holds and the permission key for the company type
        /// grants access; nothing in this class sets it back to false.
        /// </summary>
        private bool _canEditAccumultedDepreciation;
        private bool _isVessel;
        /// <summary>
        /// Extension records from the document service, loaded in GetAllowedExtension. They build
        /// the file dialog filter and supply the per-extension detail passed with each upload in
        /// SaveJVDocuments.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        private VesselLookupControlViewModel _vesselLookup;
        #endregion

        #region Properties

        public List<Lookup> FixedAssetStatusList
        {
            get { return _fixedAssetStatusList; }
            set { Set(() => FixedAssetStatusList, ref _fixedAssetStatusList, value); }
        }

        public bool CanEdit
        {
            get { return _canEdit; }
            set { Set(() => CanEdit, ref _canEdit, value); }
        }

        public string CancelButtonContent
        {
            get { return _cancelButtonContent; }
            set { Set(() => CancelButtonContent, ref _cancelButtonContent, value); }
        }

        public FixedAssetsDetailResponseViewModel AssetDetail
        {
            get { return _assetDetail; }
            set { Set(() => AssetDetail, ref _assetDetail, value); }
        }

        public AllEntityAccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public bool CanEditImpairment
        {
            get { return _canEditImpairment; }
            set { Set(() => CanEditImpairment, ref _canEditImpairment, value); }
        }

        public DocumentCollectionViewModel DocumentList
        {
            get { return _documentList; }
            set { Set(() => DocumentList, ref _documentList, value); }
        }

        public bool IsStatusChanged
        {
            get { return _isStatusChanged; }
            set
            {
                // Set returns true only when the stored value actually changes, so the dependent
                // IsDocumentSectionVisible is re-raised only then.
                if (Set(() => IsStatusChanged, ref _isStatusChanged, value))
                {
                    RaisePropertyChanged(() => IsDocumentSectionVisible);
                }
            }
        }

        public bool IsImpairmentChanged
        {
            get { return _isImpairmentChanged; }
            set
            {
                // Same pattern as IsStatusChanged: the computed visibility property has no field,
                // so it must be raised by hand here.
                if (Set(() => IsImpairmentChanged, ref _isImpairmentChanged, value))
                {
                    RaisePropertyChanged(() => IsDocumentSectionVisible);
                }
            }
        }

        /// <summary>
        /// The document section shows when, in edit mode, a disposal status was chosen or an
        /// impairment with a value was entered. For example, status Sold with no impairment gives
        /// true.
        /// </summary>
        public bool IsDocumentSectionVisible
        {
            get { return IsStatusChanged || IsImpairmentChanged; }
        }

        public bool CanEditAccumultedDepreciation
        {
            get { return _canEditAccumultedDepreciation; }
            set { Set(() => CanEditAccumultedDepreciation, ref _canEditAccumultedDepreciation, value); }
        }
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// Accumulated file dialog filter in the form "Name|*.ext|...|All Files|*.a;*.b", built in
        /// GetAllowedExtension. It starts null, and string concatenation treats that null as empty.
        /// </summary>
        private string _fileFilters { get; set; }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Created on first access; CanSave is re-queried each time RaiseCommandChanges fires.
        /// </summary>
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs));
            }
        }

        #endregion

        #region Constructor/s

        /// <summary>
        /// Passes the initial screen title; Refresh replaces Title once the CanEdit mode is known.
        /// </summary>
        public EditAssetDetailViewModel()
            : base("Item Detail", "Item Detail")
        {
        }

        #endregion

        #region Command Handlers

        /// <summary>
        /// Save is enabled only in edit mode, after a detail has loaded, and once the detail
        /// reports changes. OnAssetDetailChanged re-evaluates this on every property change of the
        /// detail.
        /// </summary>
        private bool CanSave()
        {
            return CanEdit && AssetDetail != null && AssetDetail.IsDirty;
        }

        /// <summary>
        /// Async void because it runs as a command handler, so exceptions other than cancellation
        /// are not caught here. ShowNetbookValidation is called before the &amp;&amp; chain, so its
        /// alert appears even when AssetDetail.Validate would fail as well.
        /// </summary>
        private async void Save()
        {
            bool isValid = ShowNetbookValidation();
            if (AssetDetail != null && AssetDetail.Validate() && isValid)
            {
                // A detail without an id is not sent; nothing is shown in that case.
                if (!string.IsNullOrWhiteSpace(AssetDetail.FixedAssetDetailId))
                {

                    // Disposal date and sales proceeds are sent only for Sold, Dismantled or
                    // Transferred, and the transfer company only for Transferred. Impairment date
                    // and value are sent only when IsImpairment is set. Any values left in the
                    // form from an earlier choice go out as null otherwise.
                    FixedAssetDetailMain detailToSave = new FixedAssetDetailMain
                    {
                        FadId = AssetDetail.FixedAssetDetailId,
                        AssetDescription = AssetDetail.AssetDescription,
                        AssetLocation = AssetDetail.Location,
                        SerialNumber = AssetDetail.SerialNo,
                        AssetTag = AssetDetail.AssetTag,
                        Status = AssetDetail.Status,
                        FadDisposalDate = (AssetDetail.FixedAssetStatus == FixedAssetStatus.Sold || AssetDetail.FixedAssetStatus == FixedAssetStatus.Dismantled || AssetDetail.FixedAssetStatus == FixedAssetStatus.Transferred) ? AssetDetail.DisposalDate : null,
                        FadSalesProceedAmount = (AssetDetail.FixedAssetStatus == FixedAssetStatus.Sold || AssetDetail.FixedAssetStatus == FixedAssetStatus.Dismantled || AssetDetail.FixedAssetStatus == FixedAssetStatus.Transferred) ? AssetDetail.SalesProceedsAmount : null,
                        Comment = AssetDetail.Comments,
                        FadTransferredCoy = (AssetDetail.FixedAssetStatus == FixedAssetStatus.Transferred) ? AssetDetail.TransferredToCoy : null,
                        FadIsImpairment = AssetDetail.IsImpairment,
                        FadResidualValue = AssetDetail.ResidualValue,
                        FadImpairmentDate = AssetDetail.IsImpairment ? AssetDetail.ImpairmentDate : null,
                        FadImpairmentValue = AssetDetail.IsImpairment ? AssetDetail.ImpairmentValue : null,
                        FadDepreciationStartDate = AssetDetail.DepreciationStartDate,
                        FadDateStatus = AssetDetail.Date,
                        FadAmountDepr = AssetDetail.DepreciationAmount,
                        PurchasingReceivedDate = AssetDetail.PurchasingReceivedDate
                    };

                    // Starts a fresh shared token for the save. The later steps, document upload
                    // and the sales invoice checks, read this same token through
                    // GetCurrentCancellationToken.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    SaveFixedAssetsDetailResponse saveResult = null;
                    // A cancelled save leaves saveResult null, which falls through to the failure
                    // alert below.
                    try
                    {
                        saveResult = await VMService.DataService.AccountsServiceCoreAPI.SaveFixedAssetDetail(detailToSave, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    if (saveResult != null)
                    {
                        // Documents are uploaded before the summary alert, so the document success
                        // or failure alerts appear first.
                        await SaveJVDocuments(saveResult);

                        // The message depends on which voucher numbers came back. With GLVoucherNo
                        // "V1" and no impairment voucher, only the status line is shown; with
                        // both, two voucher lines are shown; with neither, a plain success note.
                        if (!string.IsNullOrWhiteSpace(saveResult.GLVoucherNo) || !string.IsNullOrWhiteSpace(saveResult.GLImpairementVoucherNo))
                        {
                            if (string.IsNullOrWhiteSpace(saveResult.GLImpairementVoucherNo))
                            {
                                VMService.DialogService.Alert($"Fixed asset detail saved successfully.\nVoucher number : {saveResult.GLVoucherNo} generated for {saveResult.AssetStatus.GetDescription()}.");
                            }
                            else if (string.IsNullOrWhiteSpace(saveResult.GLVoucherNo))
                            {
                                VMService.DialogService.Alert($"Fixed asset detail saved successfully.\nVoucher number : {saveResult.GLImpairementVoucherNo} generated for Impairment.");
                            }
                            else
                            {
                                VMService.DialogService.Alert($"Fixed asset detail saved successfully.\nVoucher number : {saveResult.GLVoucherNo} generated for {saveResult.AssetStatus.GetDescription()}.\nVoucher number : {saveResult.GLImpairementVoucherNo} generated for Impairment.");
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Alert, "Fixed asset detail saved successfully.");
                        }

                        // Broadcasts the request object, not the server response, to any listener
                        // registered for this token.
                        Messenger.Default.Send(detailToSave, "FixedAssetDetailSaveSuccessfulToken");
                        // The view closes before the invoice prompt. The prompt's callback still
                        // reads this instance's fields afterwards, so those must survive the
                        // close.
                        CloseAfterSave();

                        // Compares the string status key with the enum key values. Dismantled
                        // assets are saved the same way but never reach the invoice prompt.
                        if (_assetDetail.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.Sold) ||
                            _assetDetail.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.Transferred))
                        {
                            // Non-vessel companies are always prompted. Vessel companies are
                            // prompted only when CheckIsParentVesselConsolidated returned true
                            // during Refresh.
                            bool isShowSalesDialogue = true;
                            if (IsVessel)
                            {
                                isShowSalesDialogue = isParentVesselCoy;
                            }

                            if (isShowSalesDialogue)
                            {
                                // The callback gets a nullable answer, and only an explicit yes
                                // continues; a dismissed dialog (null) is treated like no.
                                VMService.DialogService.Confirm("Do you want to create sales invoice?", async createInvoice =>
                                {
                                    if (createInvoice.HasValue && createInvoice.Value)
                                    {
                                        var canceltoken = GetCurrentCancellationToken();
                                        await CheckHasSalesInvoiceRight(canceltoken);
                                        // Both checks must pass: the SalesInvoicing module must be
                                        // present, and the permission key matching the company
                                        // type must grant access.
                                        if (_hasSalesInvoiceRights && ((!IsVessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "06FE775D-942A-4EED-8A21-95872F88E9F6").Permission) ||
                                            (IsVessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "59509D86-AECD-44E6-9ECD-72C57C3CAC64").Permission)))
                                        {
                                            await NavigateToSalesInvoice(canceltoken);
                                        }
                                        else
                                        {
                                            VMService.DialogService.Alert("You don't have rights to create sales invoice.");
                                        }
                                    }
                                });
                            }
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Fixed asset detail save failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the shared token without replacing it. On cancellation isParentVesselCoy keeps its
        /// previous value, which is false on a first load.
        /// </summary>
        private async Task CheckIsParentVesselConsolidated()
        {
            AddIsBusy();
            try
            {
                isParentVesselCoy = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(_coyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// The remaining value is purchase amount minus depreciation, new impairment, old
        /// impairment, credit amount and residual value, with null parts counted as zero. For
        /// example, 1000 − (600 + 300 + 0 + 0 + 200) = −100, which shows the error and returns
        /// false; a remainder of exactly zero passes. A null AssetDetail returns true, and Save
        /// then stops on its own null check.
        /// </summary>
        private bool ShowNetbookValidation()
        {
            if (AssetDetail != null &&
                Decimal.Zero > (AssetDetail.PurchaseAmount - ((AssetDetail.DepreciationAmount ?? Decimal.Zero) + (AssetDetail.ImpairmentValue ?? Decimal.Zero) + (AssetDetail.OldImpairmentAmount ?? Decimal.Zero) + (AssetDetail.CreditAmount ?? Decimal.Zero) + (AssetDetail.ResidualValue ?? Decimal.Zero))))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Accumulated Depreciation, Residual Amount and Impairment Amount cannot be greater than Net Book value");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the audit log only for a saved detail that also has a header id. The header id
        /// goes in as "Identifier" along with the company id and name stored by Refresh.
        /// </summary>
        private void ViewLogs()
        {
            if (AssetDetail != null && !string.IsNullOrWhiteSpace(AssetDetail.FixedAssetDetailId) && !string.IsNullOrWhiteSpace(AssetDetail.FahId))
            {
                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "Identifier", AssetDetail.FahId },
                    { "FadId", AssetDetail.FixedAssetDetailId },
                    { "CoyId", _coyId },
                    { "CompanyName", _companyName }
                };

                VMService.ModuleNavigationService.AccountMaintenance.FixedAssetAuditLogDialogView(NavigationContext, parameter);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Any property change on the detail, including the dirty flag, re-evaluates whether Save
        /// can run.
        /// </summary>
        private void OnAssetDetailChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// In view-only mode this is always false, so the document section never appears there.
        /// </summary>
        private void OnStatusChanged()
        {
            IsStatusChanged = CanEdit && (AssetDetail.FixedAssetStatus == FixedAssetStatus.Sold ||
                                            AssetDetail.FixedAssetStatus == FixedAssetStatus.Dismantled ||
                                            AssetDetail.FixedAssetStatus == FixedAssetStatus.Transferred);
        }

        /// <summary>
        /// Requires both the impairment flag and an entered value; ticking the flag alone does not
        /// show the document section.
        /// </summary>
        private void OnImpairmentChanged()
        {
            IsImpairmentChanged = CanEdit && AssetDetail.IsImpairment && AssetDetail.ImpairmentValue.HasValue;
        }

        #endregion

        /// <summary>
        /// Save's availability is refreshed before the base class refreshes its own commands.
        /// _saveCommand is null until the Save binding is first read, and again after Cleanup.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Task

        private async Task GetFixedAssetStatusList(CancellationToken token)
        {
            // The status list is assigned directly. A cancellation surfaces through Task.WhenAll
            // in Refresh, where it is caught.
            FixedAssetStatusList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetStatusList(token);
        }

        /// <summary>
        /// Returns the raw service response; Refresh wraps it in
        /// FixedAssetsDetailResponseViewModel.
        /// </summary>
        private async Task<FixedAssetsDetailResponse> GetFixedAssetsItemDetail(string fixedAssetDetailId, CancellationToken token)
        {
            var result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsItemDetail(fixedAssetDetailId, token);
            return result;
        }

        /// <summary>
        /// Looks up the company's basic info and does nothing if none is returned. Vessel companies
        /// go to the consolidated vessel invoice screen with a parameter dictionary. Other
        /// companies go to the invoice wizard, whose display name falls back to CoyName when
        /// CoyCmpName is blank.
        /// </summary>
        private async Task NavigateToSalesInvoice(CancellationToken token)
        {
            var companyInfo = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyBasicInfoById(_coyId, token);

            if (companyInfo != null)
            {
                if (IsVessel)
                {
                    var parameter = new Dictionary<string, object>
                        {
                            { "SupplierCoyID", companyInfo.CoyId },
                            { "SupplierChartID", companyInfo.ChhId },
                            { "IsCreditNote", false },
                            { "SupplierVesselName", companyInfo.CoyCmpName },
                            { "BaseCurrency", companyInfo.CoyCurr },
                            { "IsEdit", false }
                        };
                    VMService.ModuleNavigationService.SalesInvoicing.CreateVesselSalesInvoiceConsolidatedView(parameter);
                }
                else
                {
                    VMService.ModuleNavigationService.SalesInvoicing.CreateSalesInvoiceWizard(NavigationContext, "Sales Invoice", companyInfo.CoyId, companyInfo.ChhId, (!string.IsNullOrWhiteSpace(companyInfo.CoyCmpName)) ? companyInfo.CoyCmpName : companyInfo.CoyName, companyInfo.Company.CmpId, companyInfo.CoyCurr, false, null, null);
                }
            }
        }

        /// <summary>
        /// Sets _hasSalesInvoiceRights only when the module list contains a module named exactly
        /// "SalesInvoicing". On cancellation the field keeps whatever value it had before.
        /// </summary>
        private async Task CheckHasSalesInvoiceRight(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                List<Module> moduleList = await VMService.ModuleService.GetModules();
                _hasSalesInvoiceRights = moduleList != null && moduleList.Any(x => x.ModuleName == "SalesInvoicing");
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Uploads every document in DocumentList once for each voucher number the save returned:
        /// first the impairment voucher, then the status voucher. With no documents nothing is
        /// uploaded and no alert is shown.
        /// </summary>
        private async Task SaveJVDocuments(SaveFixedAssetsDetailResponse result)
        {
            if (DocumentList != null && DocumentList.Any())
            {
                // Holds the extension record matched for the current file and is passed with the
                // upload; it stays null when no record list was loaded.
                CloudEntityExtensionDetail extDetail = null;

                if (!string.IsNullOrWhiteSpace(result.GLImpairementVoucherNo))
                {
                    CancellationToken token = GetCurrentCancellationToken();

                    // Counts drive the alert below. For example, with 3 documents and 1 upload not
                    // reporting OperationSuccess, the alert reads "Could not save 1 out of 3
                    // document(s)". Documents not reached after a cancellation fall into neither
                    // count.
                    int documentsSavedSuccessfully = 0;
                    int documentFailedCount = 0;
                    AddIsBusy();

                    List<string> successfullySavedDocuments = new List<string>();

                    try
                    {
                        foreach (CloudDocumentWrapper headerDocument in (DocumentList))
                        {
                            // Matches on the lower-cased file extension of the document path.
                            // FileInfo.Extension includes the leading dot (".pdf"), so a
                            // DetExtension stored without the dot never matches.
                            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(headerDocument.DocumentDescriptionTrimWrapper).Extension.ToLower()))
                            {
                                extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(headerDocument.DocumentDescriptionTrimWrapper).Extension.ToLower());
                            }

                            // The upload is keyed by the impairment voucher number and sent under
                            // the company id from Refresh.
                            var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = _coyId }, result.GLImpairementVoucherNo, headerDocument.DocumentDescriptionTrimWrapper, headerDocument.ShortFileName, false, extDetail, token);

                            if (response != null && response.OperationSuccess)
                            {
                                documentsSavedSuccessfully++;
                                successfullySavedDocuments.Add(headerDocument.ShortFileName);
                            }
                            else
                            {
                                documentFailedCount += 1;
                            }
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    // Any document that did not upload successfully, including one skipped by
                    // cancellation, makes the saved count differ from the list size and produces
                    // the error alert.
                    if (documentsSavedSuccessfully != DocumentList.Count())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Could not save {0} out of {1} document(s).", documentFailedCount, DocumentList.Count));
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Impairment voucher documents saved successfully.");
                    }

                    // After the upload loop, one audit log request is sent per successfully
                    // uploaded file name. Each request replaces the shared token.
                    if (successfullySavedDocuments != null && successfullySavedDocuments.Any())
                    {
                        foreach (var item in successfullySavedDocuments)
                        {
                            await GetLogsOnDocument(result.GLImpairementVoucherNo, item);
                        }
                    }
                }

                // Same upload sequence as above, keyed by the status voucher number. The same
                // files are uploaded a second time when both vouchers exist.
                if (!string.IsNullOrWhiteSpace(result.GLVoucherNo))
                {
                    CancellationToken token = GetCurrentCancellationToken();
                    List<string> successfullySavedDocuments = new List<string>();

                    int documentsSavedSuccessfully = 0;
                    int documentFailedCount = 0;
                    AddIsBusy();
                    try
                    {
                        foreach (CloudDocumentWrapper headerDocument in (DocumentList))
                        {
                            // Same dot-inclusive, case-insensitive extension match as in the
                            // impairment loop.
                            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(headerDocument.DocumentDescriptionTrimWrapper).Extension.ToLower()))
                            {
                                extDetail = _cloudEntityExtensionDetails.FirstOrDefault(x => x.DetExtension != null && x.DetExtension.ToLower() == new FileInfo(headerDocument.DocumentDescriptionTrimWrapper).Extension.ToLower());
                            }

                            var response = await VMService.DataService.SolmeLixDocumentServiceAPI.UploadCloudDocument(new CloudFileRequestNew { CoyId = _coyId }, result.GLVoucherNo, headerDocument.DocumentDescriptionTrimWrapper, headerDocument.ShortFileName, false, extDetail, token);

                            if (response != null && response.OperationSuccess)
                            {
                                documentsSavedSuccessfully++;
                                successfullySavedDocuments.Add(headerDocument.ShortFileName);
                            }
                            else
                            {
                                documentFailedCount += 1;
                            }
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }


                    // Reports failures for this voucher separately, so when both vouchers exist
                    // two document alerts can appear.
                    if (documentsSavedSuccessfully != DocumentList.Count())
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Could not save {0} out of {1} document(s).", documentFailedCount, DocumentList.Count));
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Alert, "Voucher documents saved successfully.");
                    }

                    if (successfullySavedDocuments != null && successfullySavedDocuments.Any())
                    {
                        foreach (var item in successfullySavedDocuments)
                        {
                            await GetLogsOnDocument(result.GLVoucherNo, item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records a document audit entry for one uploaded file; the service result is not used.
        /// Because it releases and recreates the shared token, any call still holding the previous
        /// token may be cut short.
        /// </summary>
        public async Task GetLogsOnDocument(string voucherId, string documentDescription)
        {
            try
            {
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                await VMService.DataService.AccountsServiceCoreAPI.GetLedgerDocumentAuditLog(new GetLedgerDocumentAuditLogRequest
                {
                    CoyId = _coyId,
                    VoucherId = voucherId,
                    GltId = null,
                    DocumentDescription = documentDescription.Length >= 62 ? documentDescription.Substring(0, 62) : documentDescription,
                    IsDelete = false
                }, cancelToken);

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Fetches the allowed extensions for a fixed entity code and turns them into a file dialog
        /// filter. For the records ("PDF Files", ".pdf") and ("Images", ".png"), the result is "PDF
        /// Files|*.pdf|Images|*.png|All Files|*.pdf;*.png". The filter and records are assigned to
        /// static members of CloudDocumentWrapper, so every wrapper created afterwards uses them.
        /// </summary>
        private async Task GetAllowedExtension()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000031", null, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // With no records returned, the filter and the static wrapper settings are left
            // unchanged.
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                List<string> allFileFilters = new List<string>();
                foreach (CloudEntityExtensionDetail item in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + item.DetExtension);
                    _fileFilters += item.DetName + "|*" + item.DetExtension + "|";
                }
                // Trim removes the separator left after the last pair, and any leading '|'.
                _fileFilters = _fileFilters.Trim(new char[] { '|' });

                // This list always has an entry here, because the outer check guarantees at least
                // one record.
                if (allFileFilters != null && allFileFilters.Any())
                {
                    _fileFilters += "|All Files|" + string.Join(";", allFileFilters);
                }

                CloudDocumentWrapper.FileDocFilters = _fileFilters;
                CloudDocumentWrapper.CloudExtensionDetails = _cloudEntityExtensionDetails;
            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Async void override that runs on navigation. A null parameter does nothing. The
        /// parameter must be a dictionary containing "CanEdit"; every other key is optional.
        /// Extensions load first so that file filters exist before the document list is built.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                await GetAllowedExtension();

                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;

                // Uses the indexer and a direct cast: a missing key throws KeyNotFoundException,
                // and a non-bool value throws InvalidCastException.
                CanEdit = (bool)inputParameter["CanEdit"];
                if (CanEdit)
                {
                    CancelButtonContent = "Cancel";
                    Title = "Edit Item Detail";
                }
                else
                {
                    CancelButtonContent = "Close";
                    Title = "View Item Detail";
                }

                string fixedAssetDetailId = null;
                if (inputParameter.ContainsKey("FadId"))
                {
                    fixedAssetDetailId = inputParameter["FadId"] as string;
                }
                if (inputParameter.ContainsKey("CoyId"))
                {
                    _coyId = inputParameter["CoyId"] as string;
                }
                if (inputParameter.ContainsKey("CompanyName"))
                {
                    _companyName = inputParameter["CompanyName"] as string;
                }
                if (inputParameter.ContainsKey("IsVessel"))
                {
                    // Convert.ToBoolean accepts a bool or a string such as "True", and throws on
                    // text it cannot parse.
                    IsVessel = Convert.ToBoolean(inputParameter["IsVessel"]);
                }

                Task<FixedAssetsDetailResponse> taskResult = null;
                // Without a FadId no detail or transfer lookup is created, but the depreciation
                // permission and the document list below are still set.
                if (!string.IsNullOrEmpty(fixedAssetDetailId))
                {
                    try
                    {
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        AddIsBusy();

                        // The assignment inside the array keeps a typed handle on the detail task,
                        // so its Result can be read after WhenAll.
                        var tasks = new Task[]
                                  {
                                      GetFixedAssetStatusList(token),
                                      taskResult=GetFixedAssetsItemDetail(fixedAssetDetailId, token)
                                  };
                        await Task.WhenAll(tasks);

                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }

                    // Checks RanToCompletion because cancellation is swallowed above. A cancelled
                    // or failed detail load leaves AssetDetail unset, and Save stays disabled.
                    if (taskResult != null && taskResult.Status == TaskStatus.RanToCompletion && taskResult.Result != null)
                    {
                        AssetDetail = new FixedAssetsDetailResponseViewModel(NavigationContext, taskResult.Result);
                        // Impairment can be entered only while the asset is not yet impaired; an
                        // already impaired asset blocks further impairment edits.
                        CanEditImpairment = CanEdit && !AssetDetail.IsImpairment;

                        if (CanEdit)
                        {
                            // Captures the existing impairment, which ShowNetbookValidation later
                            // adds to the deductions. This happens only in edit mode.
                            AssetDetail.SetOldImpairmentAmount();
                        }

                        // Handlers are attached only after the detail is built, so the values
                        // loaded from the server do not trigger the status, impairment or command
                        // handlers.
                        AssetDetail.PropertyChanged += OnAssetDetailChanged;
                        AssetDetail.StatusChanged += OnStatusChanged;
                        AssetDetail.ImpairmentChanged += OnImpairmentChanged;
                        AssetDetail.SetStartMarkDirty();
                    }

                    // For vessels the transfer target is picked from vessels. An existing target
                    // is shown with its vessel name from the vessel service, falling back to the
                    // stored name. VesselId is null when the service returns no detail.
                    if (IsVessel)
                    {
                        VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
                        if (_assetDetail != null && !string.IsNullOrWhiteSpace(_assetDetail.TransferredToCoy))
                        {
                            var vesselDetails = await GetVesselDetails(new List<string> { _assetDetail.TransferredToCoy });

                            VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(new ManagementVesselDetail
                            {
                                AccountingCompanyId = _assetDetail.TransferredToCoy,

                                VesselName = (vesselDetails != null && vesselDetails.Any() && vesselDetails[0] != null && !string.IsNullOrWhiteSpace(vesselDetails[0].welnerenVesselName)) ? vesselDetails[0].welnerenVesselName : _assetDetail.TransferredToCoyName,
                                VesselId = (vesselDetails != null && vesselDetails.Any() && vesselDetails[0] != null) ? vesselDetails[0].vesselId : null
                            }));
                        }
                        // Needed before Save's sales invoice prompt, which uses the result for
                        // vessel assets.
                        await CheckIsParentVesselConsolidated();
                    }
                    else
                    {

                        // For other companies the transfer target is picked from accounting
                        // companies and preselected from the stored id and name.
                        AccountingCompanyLookup = new AllEntityAccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyChanged);

                        if (_assetDetail != null && !string.IsNullOrWhiteSpace(_assetDetail.TransferredToCoy))
                        {
                            AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel(new AccountingCompanyPreview
                            {
                                AccountingCompanyId = _assetDetail.TransferredToCoy,
                                AccountingCompanyName = _assetDetail.TransferredToCoyName
                            }, NavigationContext);
                        }
                    }
                }

                // One permission key per company type. Without CanEdit neither grants the
                // accumulated-depreciation edit.
                if (IsVessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "63A5F147-B8C1-4AEE-8895-E99A29EDA60A").Permission && CanEdit)
                {
                    CanEditAccumultedDepreciation = true;
                }
                if (!IsVessel && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "75F6A2E7-3445-48A5-8F23-3F4EF9ED0978").Permission && CanEdit)
                {
                    CanEditAccumultedDepreciation = true;
                }

                // A fresh document list is built on every refresh for the current company; Save
                // uploads whatever it holds.
                DocumentList = new DocumentCollectionViewModel(NavigationContext, _coyId, null, true);
                // Raised explicitly even when the value did not change.
                RaisePropertyChanged(() => CanEditAccumultedDepreciation);
            }
        }

        /// <summary>
        /// Writes through the detail view model's properties. Clearing the selection stores empty
        /// strings, and Save sends TransferredToCoy only for the Transferred status.
        /// </summary>
        private void AccountingCompanyChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                _assetDetail.TransferredToCoy = selectedItem.Entity.AccountingCompanyId;
                _assetDetail.TransferredToCoyName = selectedItem.Entity.AccountingCompanyName;
            }
            else
            {
                _assetDetail.TransferredToCoy = string.Empty;
                _assetDetail.TransferredToCoyName = string.Empty;
            }
        }

        /// <summary>
        /// Unlike AccountingCompanyChanged, this writes straight to the underlying entity and then
        /// calls CallOnTransferredToCoyChanged. It does nothing until a detail with an entity has
        /// loaded.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (_assetDetail != null && _assetDetail.Entity != null)
            {
                if (selectedItem != null && (selectedItem.Entity != null))
                {
                    _assetDetail.Entity.TransferredToCoy = selectedItem.Entity.AccountingCompanyId;
                    _assetDetail.Entity.TransferredToCoyName = selectedItem.Entity.VesselName;
                }
                else
                {
                    _assetDetail.Entity.TransferredToCoy = string.Empty;
                    _assetDetail.Entity.TransferredToCoyName = string.Empty;
                }
                _assetDetail.CallOnTransferredToCoyChanged();
            }
        }

        /// <summary>
        /// Returns null for a null or empty id list. If the call is cancelled it returns the empty
        /// list created before the call, so callers must handle null, empty and filled results.
        /// </summary>
        private async Task<List<VesselDetailByCoyIdResponseV2>> GetVesselDetails(List<string> coyIds)
        {
            if (coyIds != null && coyIds.Any())
            {
                var request = new VesselDetailByCoyIdRequest() { coyIds = coyIds };

                List<VesselDetailByCoyIdResponseV2> vesselDetailResponse = new List<VesselDetailByCoyIdResponseV2>();
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    vesselDetailResponse = await VMService.DataService.VesselAPI.GetVesselDetailByCoyIdV2(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                return vesselDetailResponse;
            }
            else
                return null;
        }

        #endregion

        /// <summary>
        /// Releases the detail view model, the document list and the vessel lookup, clears the
        /// extension records, and drops the commands so they are rebuilt on next access. The base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_assetDetail != null)
            {
                _assetDetail.Cleanup();
                _assetDetail = null;
            }
            _viewLogsCommand = null;
            _saveCommand = null;
            _accountingCompanyLookup = null;
            if (_documentList != null)
            {
                _documentList.Cleanup();
                _documentList = null;
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            base.Cleanup();
        }
    }
}
