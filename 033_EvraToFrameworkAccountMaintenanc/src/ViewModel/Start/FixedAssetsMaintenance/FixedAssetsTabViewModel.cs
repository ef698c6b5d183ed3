/*
 * Lists the fixed-asset headers of the accounting company given to Refresh. The user can filter
 * them by supplier, account, voucher and description, and commands edit, delete, audit, print and
 * export headers and their detail lines. Refresh builds a new paged list and then runs Search,
 * which copies the lookup selection and the status filter into the list's request before reloading
 * it. Permission flags read in the constructor, the company's active flag set in Refresh and the
 * list's current selections decide each command's CanExecute. Save and delete messages arriving
 * through Messenger tokens trigger a refresh that reselects the previous header.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetsTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {

        /// <summary>
        /// False until Refresh receives a non-null parameter for an active company. It gates the
        /// edit and delete commands for both headers and detail lines, so a tab never refreshed
        /// with a parameter keeps all four disabled.
        /// </summary>
        bool _isCoyActive = false;
        /// <summary>
        /// Holds the id returned by the report service for the last PDF request. It is overwritten
        /// on each print and then passed to SendRequestMessenger.
        /// </summary>
        private string ReportRequestId { get; set; }
        /// <summary>
        /// Excel counterpart of ReportRequestId, filled and forwarded the same way in PrintAsync.
        /// </summary>
        private string ReportRequestExcelId { get; set; }

        /// <summary>
        /// Created once in the constructor, with lookup parameters chosen by the vessel flag. Its
        /// selection callback only stores the chosen item in SupplierLookupSelectedItem; Search
        /// reads that item later.
        /// </summary>
        private CompanyLookupControlViewModel _supplierLookup;
        public CompanyLookupControlViewModel SupplierLookup
        {
            get { return _supplierLookup; }
            set { Set(() => SupplierLookup, ref _supplierLookup, value); }
        }

        /// <summary>
        /// Latest supplier chosen in the lookup. Search turns its company name into the supplier
        /// filter. ClearSearchParameter and Cleanup call Cleanup on it and drop it.
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem;
        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get { return _supplierLookupSelectedItem; }
            set { Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value); }
        }

        /// <summary>
        /// Rebuilt on every Refresh that has a parameter, filtered to the company's chart header.
        /// Its selection callback writes the account id and chart description straight into
        /// SearchRequest.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _entityAccountLookup;
        public ChartDetailAccountLookupControlViewModel EntityAccountLookup
        {
            get { return _entityAccountLookup; }
            set { Set(() => EntityAccountLookup, ref _entityAccountLookup, value); }
        }

        /// <summary>
        /// Replaced by a new instance on every Refresh, never reused. It is null before the first
        /// Refresh and after Cleanup, which is why every command and CanExecute check tests it for
        /// null.
        /// </summary>
        private FixedAssetHeaderScrollCollectionViewModel _fixedAssetList;
        public FixedAssetHeaderScrollCollectionViewModel FixedAssetList
        {
            get { return _fixedAssetList; }
            set { Set(() => FixedAssetList, ref _fixedAssetList, value); }
        }

        /// <summary>
        /// Holds the filter values. Its Entity is handed to the list by Search and ClearSearch, so
        /// edits made here reach the list only when one of those runs.
        /// </summary>
        private FixedAssetsHeaderRequestViewModel _searchRequest;
        public FixedAssetsHeaderRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        /// <summary>
        /// Built on first read, so its items reflect IsEditable and CanDelete as they stand at that
        /// moment. Later changes to those flags do not rebuild it; Cleanup clears it.
        /// </summary>
        public List<MenuItem> ContextMenu { get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); } }
        private List<MenuItem> _contextMenu;

        /// <summary>
        /// Read once in the constructor from a security key chosen by the vessel flag. It decides
        /// both whether edit items appear in the context menu and whether the edit commands can
        /// execute.
        /// </summary>
        private bool _isEditable;
        public bool IsEditable
        {
            get { return _isEditable; }
            set { Set(() => IsEditable, ref _isEditable, value); }
        }

        /// <summary>
        /// Delete permission, read and used the same way as IsEditable for the delete menu items
        /// and delete commands.
        /// </summary>
        private bool _canDelete;
        public bool CanDelete
        {
            get { return _canDelete; }
            set { Set(() => CanDelete, ref _canDelete, value); }
        }

        /// <summary>
        /// Status filter supplied by the constructor's caller and handed to every list instance
        /// Refresh creates. Search copies its SelectedStatusList into the request. Cleanup calls
        /// Cleanup on it too.
        /// </summary>
        private FixedAssetsMaintenanceDetailsLineFilter _assetStatusFilterList;
        public FixedAssetsMaintenanceDetailsLineFilter AssetStatusFilterList
        {
            get { return _assetStatusFilterList; }
            set { Set(() => AssetStatusFilterList, ref _assetStatusFilterList, value); }
        }

        /// <summary>
        /// Set from the module list by CheckHasLedgerRight during Initialise. Both ledger
        /// navigation methods read the backing field and do nothing while it is false.
        /// </summary>
        private bool _hasLedgerRights;
        public bool HasLedgerRights
        {
            get { return _hasLedgerRights; }
            set { Set(() => HasLedgerRights, ref _hasLedgerRights, value); }
        }

        /// <summary>
        /// Rebuilt by each GetVoucherDocumentsList call for the chosen voucher; the previous
        /// instance is cleaned up first.
        /// </summary>
        private DocumentCollectionViewModel _voucherDocumentList;
        public DocumentCollectionViewModel VoucherDocumentList
        {
            get { return _voucherDocumentList; }
            set { Set(() => VoucherDocumentList, ref _voucherDocumentList, value); }
        }
        /// <summary>
        /// Set by the constructor argument and recomputed by Refresh from the company's VesselId.
        /// It picks the invoice dialog, the company name and export header shown, the supplier
        /// lookup filter and the IsVessel value passed to the edit dialogs.
        /// </summary>
        private bool _isVessel;
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        /// <summary>
        /// Runtime constructor. The supplier lookup is built from the isVessel argument here and is
        /// not rebuilt when Refresh later recomputes IsVessel.
        /// </summary>
        public FixedAssetsTabViewModel(FixedAssetsMaintenanceDetailsLineFilter fixedAssetsMaintenanceDetailsLineFilter, INavigationContext context, bool isVessel)
            : base(context, "ASSETS", false)
        {
            IsVessel = isVessel;
            AssetStatusFilterList = fixedAssetsMaintenanceDetailsLineFilter;
            // The vessel flag selects which pair of security keys supplies the edit and delete
            // permissions. Both permissions are read once here.
            if (IsVessel)
            {
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AEDEF1C3-A420-4338-A18F-C683A2715A95").Permission;
                CanDelete = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "7E4BB2AE-E5EC-4B30-907E-A8CBD86017AD").Permission;
            }
            else
            {
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "632B6D98-A669-44AB-A0FC-C2B79B3AA42A").Permission;
                CanDelete = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "461D9D7B-4E8C-4B66-8361-6065E9C5C434").Permission;
            }

            // Header saves refresh the list and reselect the previous header. Detail saves, and
            // detail deletions made by this class itself, take the same path through
            // RefreshHeaderOnLineDeletion. Cleanup unregisters the same token and handler pairs.
            Messenger.Default.Register<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshHeaders);
            Messenger.Default.Register<FixedAssetDetailMain>(this, "FixedAssetDetailSaveSuccessfulToken", RefreshHeaderOnLineDeletion);
            // SearchRequest must exist before the first Refresh, because Search does nothing while
            // it is null. No data loads here, because FixedAssetList is only created in Refresh.
            SearchRequest = new FixedAssetsHeaderRequestViewModel(new FixedAssetsHeaderRequest(), NavigationContext);

            SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, GetSupplierLookupParameter(isVessel), SupplierLookup_SelectedItemChanged);
        }

        /// <summary>
        /// Design-time constructor. It uses the design navigation context and the non-vessel
        /// permission keys. In design mode it fills a list with four sample rows. It registers no
        /// messages and creates no search request or supplier lookup.
        /// </summary>
        public FixedAssetsTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS")
        {
            IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "632B6D98-A669-44AB-A0FC-C2B79B3AA42A").Permission;
            CanDelete = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "461D9D7B-4E8C-4B66-8361-6065E9C5C434").Permission;
            if (IsInDesignMode)
            {
                FixedAssetList = new FixedAssetHeaderScrollCollectionViewModel(NavigationContext.DesignContext(), null);
                FixedAssetList.Add(new FixedAssetsHeaderResponseViewModel(new FixedAssetsHeaderResponse
                {
                    AccountId = "1100200",
                    AssetsDescription = "Alcatel 4020 Premium",
                    Date = DateTime.Now,
                    Quantity = 2,
                    Supplier = "ACS Systems Integrator",
                    Value = 524.5m,
                    Voucher = "025671",
                }, NavigationContext.DesignContext()));
                FixedAssetList.Add(new FixedAssetsHeaderResponseViewModel(new FixedAssetsHeaderResponse
                {
                    AccountId = "1100200",
                    AssetsDescription = "LOAN CHAIR",
                    Date = DateTime.Now,
                    Quantity = 1,
                    Supplier = "Ergocentric Ltd",
                    Value = 127.65m,
                    Voucher = "027339",
                }, NavigationContext.DesignContext()));
                FixedAssetList.Add(new FixedAssetsHeaderResponseViewModel(new FixedAssetsHeaderResponse
                {
                    AccountId = "1100200",
                    AssetsDescription = "Riga Furniture",
                    Date = DateTime.Now,
                    Quantity = 2,
                    Supplier = "Vessel 53",
                    Value = 621.42m,
                    Voucher = "J0329",
                }, NavigationContext.DesignContext()));
                FixedAssetList.Add(new FixedAssetsHeaderResponseViewModel(new FixedAssetsHeaderResponse
                {
                    AccountId = "1100200",
                    AssetsDescription = "Alcatel 4020 Premium",
                    Date = DateTime.Now,
                    Quantity = 2,
                    Supplier = "Riga Office Furniture",
                    Value = 524.5m,
                    Voucher = "J0911",
                }, NavigationContext.DesignContext()));
            }
        }

        /// <summary>
        /// Rebuilds the list, wires its callbacks, then applies the company data. Search runs
        /// before base.Refresh, and it runs even when parameter is null, in which case the new list
        /// has no company id assigned.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (FixedAssetList != null)
            {
                // The old list is reset and released rather than reused, so each refresh works
                // against a fresh list instance.
                FixedAssetList.Reset();
                FixedAssetList = null;
            }
            // RaiseCommandChanges is given both as the constructor callback and as
            // OnSelectedItemDetailChanged. Changes to the header or the detail selection then make
            // every guarded command re-query its CanExecute.
            FixedAssetList = new FixedAssetHeaderScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
            FixedAssetList.AssetStatusListFilter = AssetStatusFilterList;
            FixedAssetList.OnSelectedItemDetailChanged = RaiseCommandChanges;
            if (parameter != null)
            {
                // IsVessel becomes true when the company has a non-blank VesselId. The active flag
                // is the inverse of IsInactive, so inactive companies disable edit and delete.
                IsVessel = !string.IsNullOrWhiteSpace(Parameter.VesselId);
                _isCoyActive = !Parameter.IsInactive;
                FixedAssetList.AccountingCompanyId = parameter.AccountingCompanyId;
                // For a vessel the name comes from AccountingCompanyDetail, or is empty when that
                // detail is null. Otherwise the parameter's own AccountingCompanyName is used.
                FixedAssetList.AccountingCompanyName = IsVessel ? (parameter.AccountingCompanyDetail != null ? parameter.AccountingCompanyDetail.AccountingCompanyName : string.Empty) : parameter.AccountingCompanyName;
                // Clears the previous filters and the old account lookup's selection before that
                // lookup is replaced, so no stale account survives a change of company.
                ClearSearchParameter();
                EntityAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, EntityAccountLookup_SelectedItemChanged, "EntityAccountLookup");
                // Limits the account lookup to the company's chart header and to active accounts.
                // The posting value is the key of AccountType.Range, and discarded entries are
                // excluded through IsZPDiscarded.
                EntityAccountLookup.Filter = new Contracts.Custom.Accounts.ChartAccountDetailRequest
                {
                    ChartHeaderId = Parameter.ChartHeaderId,
                    ChdPosting = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountType.Range),
                    FetchOnlyActiveAccounts = true,
                    IsZPDiscarded = false
                };
            }
            Search();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Because this is async void, the caller returns at the first await. base.Initialise runs
        /// only after the module list has been fetched and HasLedgerRights set.
        /// </summary>
        public async override void Initialise()
        {
            await CheckHasLedgerRight();
            base.Initialise();
        }

        /// <summary>
        /// Opens the ledger for the row's voucher only when the voucher, the company id and ledger
        /// rights are all present. The voucher type is the row's JrnType, or the fixed-assets
        /// journal key when JrnType is blank.
        /// </summary>
        private void NavigateToLedger(FixedAssetsHeaderResponseViewModel selectedVoucher)
        {
            if (selectedVoucher != null && !string.IsNullOrEmpty(selectedVoucher.Voucher)
              && Parameter != null && !string.IsNullOrEmpty(this.Parameter.AccountingCompanyId) && _hasLedgerRights)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("accountingCompanyId", this.Parameter.AccountingCompanyId);
                parameters.Add("voucherId", selectedVoucher.Voucher);

                if (!string.IsNullOrWhiteSpace(selectedVoucher.JrnType))
                {
                    parameters.Add("voucherType", selectedVoucher.JrnType);
                }
                else
                {
                    parameters.Add("voucherType", EnumsHelper.GetKeyValue(JournalType.FixedAssets));
                }
                // The second argument joins voucher and company id; for example voucher "025671"
                // and company "C1" give "025671C1".
                VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parameters, selectedVoucher.Voucher + this.Parameter.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Needs a row voucher and a company id. For a vessel the dialog's company is the row's
        /// ParentInvCoyId when non-blank, otherwise the current company. Non-vessel tabs use the
        /// entity invoice dialog, always with the current company and a null last argument.
        /// </summary>
        private void NavigateToInvoiceDetail(FixedAssetsHeaderResponseViewModel selectedInvoiceVoucher)
        {
            if (selectedInvoiceVoucher != null
                    && Parameter != null
                    && !string.IsNullOrEmpty(Parameter.AccountingCompanyId)
                    && !string.IsNullOrEmpty(selectedInvoiceVoucher.Voucher))
            {
                if (_isVessel) VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, string.IsNullOrWhiteSpace(selectedInvoiceVoucher.Entity?.ParentInvCoyId) ? Parameter.AccountingCompanyId : selectedInvoiceVoucher.Entity.ParentInvCoyId, selectedInvoiceVoucher.Voucher);
                else VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoiceVoucher.Voucher, null);
            }
        }

        private bool CanViewDetailLines()
        {
            return FixedAssetList != null && FixedAssetList.SelectedItem != null;
        }

        private void ViewDetailLines()
        {
            if (FixedAssetList != null &&
                FixedAssetList.SelectedItem != null && Parameter != null)
            {
                var parameters = new Dictionary<string, string>
                {
                    { "CoyId", Parameter.AccountingCompanyId },
                    { "CompanyName", FixedAssetList.AccountingCompanyName },
                    { "AccontId", FixedAssetList.SelectedItem.AccountId },
                    { "Identifier", FixedAssetList.SelectedItem.Identifier }
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateFixedAssetsHeaderDetailsDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Editing a header needs an active company, the edit permission and a selected header;
        /// RaiseCommandChanges re-queries this when the selection changes.
        /// </summary>
        private bool CanEditAsset()
        {
            return _isCoyActive && IsEditable && FixedAssetList != null && FixedAssetList.SelectedItem != null;
        }

        /// <summary>
        /// Passes the selected header's account and identifier, the company id and the vessel flag
        /// to the edit dialog. It does not recheck the permission; that is left to CanEditAsset.
        /// </summary>
        private void EditAsset()
        {
            if (Parameter != null && FixedAssetList != null && FixedAssetList.SelectedItem != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "CoyId", Parameter.AccountingCompanyId },
                    { "AccontId", FixedAssetList.SelectedItem.AccountId },
                    { "Identifier", FixedAssetList.SelectedItem.Identifier },
                    { "IsVessel",  IsVessel },
                };
                VMService.ModuleNavigationService.AccountMaintenance.NavigateEditAssetsDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Viewing logs needs only a selected header, with no permission or active-company check.
        /// </summary>
        private bool CanViewLogs()
        {
            return FixedAssetList != null && FixedAssetList.SelectedItem != null;
        }

        /// <summary>
        /// Uses the company id and name stored on the list by Refresh, not the Parameter values,
        /// together with the header identifier.
        /// </summary>
        private void ViewLogs()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedItem != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "Identifier", FixedAssetList.SelectedItem.Identifier },
                    { "CoyId", FixedAssetList.AccountingCompanyId },
                    { "CompanyName", FixedAssetList.AccountingCompanyName },
                };
                VMService.ModuleNavigationService.AccountMaintenance.FixedAssetAuditLogDialogView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Deleting a header needs an active company, the delete permission and a selected header.
        /// </summary>
        private bool CanDeleteAsset()
        {
            return _isCoyActive && CanDelete && FixedAssetList != null && FixedAssetList.SelectedItem != null;
        }

        /// <summary>
        /// Asks for confirmation first. Only a dialog result equal to boolean true starts the
        /// delete, so a null or false result, for example from closing the dialog, deletes nothing.
        /// </summary>
        private void DeleteAsset()
        {
            var dialogParameters = new DialogParameters
            {
                Content = "Selected fixed asset will be deleted permanently. Do you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = returnValue =>
                {
                    if (Equals(returnValue, true))
                    {
                        DeleteSelectedFixedAsset();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// Deletes the selected header on the server under a newly created cancellation token. A
        /// cancelled call leaves deleted false and shows the failure alert. Other exceptions are
        /// not caught here.
        /// </summary>
        public async void DeleteSelectedFixedAsset()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedItem != null)
            {
                // The busy indicator is removed in finally, so it is released whether the call
                // succeeds, fails or is cancelled.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var deleted = false;
                try
                {
                    deleted = await VMService.DataService.AccountsServiceCoreAPI.DeleteFixedAssetsHeader(FixedAssetList.SelectedItem.Identifier, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (deleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Fixed asset deleted successfully.");
                    // Broadcasts the deleted header's IsCreditAmount flag on the credit-linked
                    // token before Search reloads the list.
                    Messenger.Default.Send<bool>(FixedAssetList.SelectedItem.IsCreditAmount, "FixedAssetCreditLinkedDeleteToken");
                    Search();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Delete fixed asset failed.");
                }
            }
        }

        /// <summary>
        /// Opens the print options dialog and hands it PrintFixedAssets as the callback that
        /// receives the chosen formats.
        /// </summary>
        private void Print()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigatePrintFixedAssetsDialogView(NavigationContext, PrintFixedAssets);
        }

        /// <summary>
        /// Nothing happens when neither PDF nor Excel was chosen.
        /// </summary>
        private void PrintFixedAssets(bool isPDF, bool isExcel)
        {
            if (isPDF || isExcel)
            {
                PrintAsync(isPDF, isExcel);
            }
        }

        /// <summary>
        /// Fetches the report definition for each chosen format. It sets any company id parameter
        /// to the current company, or to an empty string when none is set, then queues each report
        /// and shows one alert per format. "No details found" appears only when both definitions
        /// are null, including after a cancelled fetch.
        /// </summary>
        public async void PrintAsync(bool isPDF, bool isExcel)
        {
            if (isPDF || isExcel)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                ReportLight reportRequest = null;
                ReportLight reportRequestExcel = null;
                // One token serves both definition fetches and both queue calls in this run.
                var token = CreateCurrentCancelationToken();
                try
                {
                    if (isPDF)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ChartOfAccount), token);
                    }
                    if (isExcel)
                    {
                        reportRequestExcel = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ExcelChartOfAccount), token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The busy scope ends after the fetches; each queue call below opens its own
                    // busy scope.
                    RemoveIsBusy();
                }

                if (reportRequest != null || reportRequestExcel != null)
                {
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = ReportExportTypes.PDF;
                        foreach (ReportParameter p in reportRequest.ReportParameters)
                        {
                            // The match uses Contains, so every parameter whose name includes
                            // "@sCoyId" receives a single-element value list holding the company
                            // id.
                            if (p.ParameterName.Contains("@sCoyId"))
                            {
                                p.ValueToSet = new List<object> { Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) ? Parameter.AccountingCompanyId : "" };
                            }
                        }
                        AddIsBusy();
                        try
                        {
                            ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        // A non-blank id means the request was accepted. It is passed on so the
                        // download queue can fetch the finished PDF.
                        if (!string.IsNullOrWhiteSpace(ReportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                            SendRequestMessenger(ReportRequestId);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                    }

                    if (reportRequestExcel != null)
                    {
                        // The Excel report is queued independently of the PDF, so one format can
                        // succeed while the other fails, each with its own alert.
                        reportRequestExcel.ReportFormat = ReportExportTypes.Excel;
                        foreach (ReportParameter p in reportRequestExcel.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@sCoyId"))
                            {
                                p.ValueToSet = new List<object> { Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) ? Parameter.AccountingCompanyId : "" };
                            }
                        }
                        AddIsBusy();
                        try
                        {
                            ReportRequestExcelId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequestExcel, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (!string.IsNullOrWhiteSpace(ReportRequestExcelId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                            SendRequestMessenger(ReportRequestExcelId);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Wraps a report request id in a queue request that opens the file and shows a message
        /// once the download completes. It is sent as a Download change tagged with this tab's
        /// navigation context id.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var request = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Download, NavigationContext.ID));
        }

        /// <summary>
        /// Copies the supplier lookup's company name into the request, or null when nothing is
        /// selected. It then points the list at the request entity, applies the selected statuses
        /// when a status filter exists and reloads. Nothing happens before Refresh has created the
        /// list.
        /// </summary>
        private void Search()
        {
            if (FixedAssetList != null && SearchRequest != null)
            {
                if (SupplierLookupSelectedItem != null && SupplierLookupSelectedItem.Entity != null)
                {
                    SearchRequest.Supplier = SupplierLookupSelectedItem.Entity.CompanyName;
                }
                else
                {
                    SearchRequest.Supplier = null;
                }
                FixedAssetList.SearchRequest = SearchRequest.Entity;
                if (FixedAssetList.SearchRequest != null && AssetStatusFilterList != null)
                {
                    FixedAssetList.SearchRequest.StatusList = AssetStatusFilterList.SelectedStatusList;
                }
                FixedAssetList.Refresh();
            }
        }

        /// <summary>
        /// Resets the filters and reloads the list. Unlike Search, it assigns neither the supplier
        /// from the lookup nor the status list.
        /// </summary>
        private void ClearSearch()
        {
            ClearSearchParameter();
            if (SearchRequest != null && FixedAssetList != null)
            {
                FixedAssetList.SearchRequest = SearchRequest.Entity;
                FixedAssetList.Refresh();
            }
        }

        /// <summary>
        /// Cleans up both lookup selections and sets the five text filters to empty strings. Search
        /// later turns an empty supplier into null when no supplier is selected.
        /// </summary>
        private void ClearSearchParameter()
        {
            if(SupplierLookupSelectedItem != null)
            {
                SupplierLookupSelectedItem.Cleanup();
                SupplierLookupSelectedItem = null;
            }

            if(EntityAccountLookup != null && EntityAccountLookup.SelectedItem != null)
            {
                EntityAccountLookup.SelectedItem.Cleanup();
                EntityAccountLookup.SelectedItem = null;
            }

            if (SearchRequest != null)
            {
                SearchRequest.AccountId = string.Empty;
                SearchRequest.Voucher = string.Empty;
                SearchRequest.ChartDescription = string.Empty;
                SearchRequest.AssetsDescription = string.Empty;
                SearchRequest.Supplier = string.Empty;
            }
        }

        /// <summary>
        /// Starts GetInvoiceDocument and returns without awaiting it; the task is only held in a
        /// local.
        /// </summary>
        private void DownloadInvoiceDocument(FixedAssetsHeaderResponseViewModel selectedDocument)
        {
            var invSuccess = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Requests the invoice document for the row's document id, the current company and the
        /// voucher, under a new cancellation token. Cancellation is silent, other errors show an
        /// alert, and a non-blank returned path is handed to Process.Start.
        /// </summary>
        private async Task GetInvoiceDocument(FixedAssetsHeaderResponseViewModel selectedDocument)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            string path = null;
            try
            {
                path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                {
                    EttId = selectedDocument.DocumentEttId,
                    CoyId = Parameter.AccountingCompanyId,
                    InhVoucher = selectedDocument.Entity.Voucher
                }, null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(path))
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Replaces any previous voucher document list with one for the current company and the
        /// row's voucher, then awaits its data load. It does nothing without a row or a parameter.
        /// </summary>
        private async void GetVoucherDocumentsList(FixedAssetsHeaderResponseViewModel selectedDocument)
        {
            if (selectedDocument != null && Parameter != null)
            {
                if (VoucherDocumentList != null)
                {
                    VoucherDocumentList.Cleanup();
                    VoucherDocumentList = null;
                }
                VoucherDocumentList = new DocumentCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, selectedDocument.Voucher, false);
                await VoucherDocumentList.GetData();
            }
        }

        /// <summary>
        /// Fetches the user's modules. Ledger rights are true when any module is named exactly
        /// "Ledger". A null or empty result, including after cancellation, leaves HasLedgerRights
        /// at its previous value, which starts as false.
        /// </summary>
        private async Task CheckHasLedgerRight()
        {
            List<Module> moduleList = null;
            AddIsBusy();
            try
            {
                moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (moduleList != null && moduleList.Any())
            {
                HasLedgerRights = moduleList.Any(x => x.ModuleName == "Ledger");
            }
        }

        /// <summary>
        /// Needs a positive credit amount and a non-blank voucher list. Only the first
        /// comma-separated entry is used, and an "@" splits it into voucher and company. For
        /// example "INV1@C2,INV3" gives voucher "INV1" and company "C2".
        /// </summary>
        private void ShowInvoiceDetails(FixedAssetsHeaderResponseViewModel asset)
        {
            if (asset != null && asset.CreditAmount > 0 && !string.IsNullOrWhiteSpace(asset.InvoiceCreditNoteVouchers) && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                var invoiceVoucher = asset.InvoiceCreditNoteVouchers.Contains(',') ? asset.InvoiceCreditNoteVouchers.Split(',')[0] : asset.InvoiceCreditNoteVouchers;
                string coyFromInv = null;

                if (invoiceVoucher.Contains('@'))
                {
                    var parts = invoiceVoucher.Split('@');
                    invoiceVoucher = parts[0];
                    coyFromInv = parts[1];
                }

                // Only vessel tabs use the company taken from the voucher text, falling back to
                // the current company. Non-vessel tabs always use the current company.
                if (_isVessel) VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, !string.IsNullOrWhiteSpace(coyFromInv) ? coyFromInv : Parameter.AccountingCompanyId, invoiceVoucher);
                else VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, invoiceVoucher, null);
            }
        }
        /// <summary>
        /// Detail-line version of ShowInvoiceDetails. It uses InhVoucher directly. For a vessel the
        /// dialog's company is the detail's CoyId when non-blank, otherwise the current company.
        /// </summary>
        private void ShowInvoiceDetailsForAssetDetail(FixedAssetsDetailResponseViewModel assetDetail)
        {
            if (assetDetail != null && assetDetail.CreditAmount > 0 && !string.IsNullOrWhiteSpace(assetDetail.InhVoucher) && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                if (_isVessel) VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, string.IsNullOrWhiteSpace(assetDetail.Entity?.CoyId) ? Parameter.AccountingCompanyId : assetDetail.Entity.CoyId, assetDetail.InhVoucher);
                else VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, assetDetail.InhVoucher, null);
            }
        }

        /// <summary>
        /// Export is allowed only when the list is idle and is either empty or has all pages
        /// loaded, because the exported workbook is built from the grid's rows.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (FixedAssetList != null && !FixedAssetList.IsBusy && (!FixedAssetList.Any() || FixedAssetList.IsAllPagesLoaded))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Builds an xlsx workbook from the grid in memory, titled "Fixed Assets - " plus the
        /// company display text. Vessel tabs use AccountingCompanyDisplay and others
        /// CoyAndCoyNameDisplay. The workbook is passed to the document download service, and on
        /// success it is opened through Process.Start.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            var header = "Fixed Assets - " + (Parameter == null ? string.Empty : IsVessel ? Parameter.AccountingCompanyDisplay : Parameter.CoyAndCoyNameDisplay);
            var fileName = string.Format(header, DateTime.Now.ToShortDateString(), 
                                                 DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.
                                        OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // The stream is rewound to its start after writing, so the download service reads the
            // whole workbook rather than from the end.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file identifier is the formatted name plus the provider's first supported
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                                                response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if(!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Remembers the selected header's identifier, then refreshes, which creates a new list.
        /// The reselect callback is therefore attached to that new instance. If the header no
        /// longer exists, FirstOrDefault leaves the selection null.
        /// </summary>
        private void RefreshHeaders(FixedAssetHeaderMain obj)
        {
            string selectedFahId = null;
            if(FixedAssetList != null && FixedAssetList.SelectedItem != null)
            {
                selectedFahId = FixedAssetList.SelectedItem.Identifier;
            }
            Refresh(Parameter);
            if(!string.IsNullOrWhiteSpace(selectedFahId))
            {
                FixedAssetList.OnRefreshComplete = () => 
                {
                    FixedAssetList.SelectedItem = FixedAssetList.Where(x => x.Identifier == selectedFahId).FirstOrDefault();
                };
            }
        }

        /// <summary>
        /// A detail save or deletion refreshes the headers the same way as a header save; the
        /// message content is not used.
        /// </summary>
        private void RefreshHeaderOnLineDeletion(FixedAssetDetailMain obj)
        {
            RefreshHeaders(new FixedAssetHeaderMain());
        }

        /// <summary>
        /// Only stores the lookup selection; the filter changes when Search runs.
        /// </summary>
        private void SupplierLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            SupplierLookupSelectedItem = selectedItem;
        }

        /// <summary>
        /// A null selection clears both the account id and the chart description to null.
        /// </summary>
        private void EntityAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            SearchRequest.AccountId = selectedItem?.AccountId;
            SearchRequest.ChartDescription = selectedItem?.ChartDescription;
        }

        /// <summary>
        /// Re-queries CanExecute for the six commands that have a predicate. The null checks skip
        /// commands whose getters have not yet created them.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editAssetCommand != null)
            {
                _editAssetCommand.RaiseCanExecuteChanged();
            }
            if (_deleteAssetCommand != null)
            {
                _deleteAssetCommand.RaiseCanExecuteChanged();
            }
            if (_viewDetailLineCommand != null)
            {
                _viewDetailLineCommand.RaiseCanExecuteChanged();
            }
            if (_editDetailLineCommand != null)
            {
                _editDetailLineCommand.RaiseCanExecuteChanged();
            }
            if (_deleteDetailLineCommand != null)
            {
                _deleteDetailLineCommand.RaiseCanExecuteChanged();
            }
            if (_viewLogsCommand != null)
            {
                _viewLogsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Builds at most five items. View Detail is always present, edit items need IsEditable,
        /// and delete items need CanDelete. For example, with edit allowed and delete denied the
        /// menu holds Edit Header, View Detail and Edit Detail.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var lineMenuItems = new List<MenuItem>();
            if (IsEditable)
            {
                lineMenuItems.Add(new MenuItem
                {
                    Label = "Edit Header",
                    Command = EditAssetCommand,
                    Icon = new ResourceIcon("EditGeometry")
                });
            }
            if (CanDelete)
            {
                lineMenuItems.Add(new MenuItem
                {
                    Label = "Delete Header",
                    Command = DeleteAssetCommand,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }
            lineMenuItems.Add(new MenuItem
            {
                Label = "View Detail",
                Command = ViewDetailLineCommand,
                Icon = new ResourceIcon("ViewGeometry")
            });
            if (IsEditable)
            {
                lineMenuItems.Add(new MenuItem
                {
                    Label = "Edit Detail",
                    Command = EditDetailLineCommand,
                    Icon = new ResourceIcon("EditGeometry")
                });
                
            }
            if (CanDelete)
            {
                lineMenuItems.Add(new MenuItem
                {
                    Label = "Delete Detail",
                    Command = DeleteDetailLineCommand,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }
            return lineMenuItems;
        }

        /// <summary>
        /// Command for viewing the selected detail line, created on first read.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _viewDetailLineCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ViewDetailLineCommand
        {
            get { return _viewDetailLineCommand ?? (_viewDetailLineCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewDetailLine, CanViewDetailLine)); }
        }

        /// <summary>
        /// Viewing a detail line needs only a selected detail, with no permission or active-company
        /// check.
        /// </summary>
        private bool CanViewDetailLine()
        {
            return FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null;
        }

        /// <summary>
        /// Opens the detail dialog with CanEdit false, using the company id and name stored on the
        /// list.
        /// </summary>
        private void ViewDetailLine()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "CanEdit", false },
                    { "FadId", FixedAssetList.SelectedFixedAssetDetail.FixedAssetDetailId},
                    { "CoyId", FixedAssetList.AccountingCompanyId },
                    { "CompanyName", FixedAssetList.AccountingCompanyName },
                    { "IsVessel",  IsVessel },
                };
                VMService.ModuleNavigationService.AccountMaintenance.EditAssetDetailView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Command for editing the selected detail line, created on first read.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _editDetailLineCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditDetailLineCommand
        {
            get { return _editDetailLineCommand ?? (_editDetailLineCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditDetailLine, CanEditDetailLine)); }
        }

        /// <summary>
        /// Editing also requires the detail's status key to equal the key of NotActivated or
        /// Disposed. Details in any other status stay read-only even with edit rights.
        /// </summary>
        private bool CanEditDetailLine()
        {
            return _isCoyActive && IsEditable && FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null &&
                (FixedAssetList.SelectedFixedAssetDetail.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.NotActivated) ||
                FixedAssetList.SelectedFixedAssetDetail.Status == EnumsHelper.GetKeyValue(FixedAssetStatus.Disposed));
        }

        /// <summary>
        /// Opens the same dialog as ViewDetailLine with CanEdit true.
        /// </summary>
        private void EditDetailLine()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "CanEdit", true },
                    { "FadId", FixedAssetList.SelectedFixedAssetDetail.FixedAssetDetailId},
                    { "CoyId", FixedAssetList.AccountingCompanyId },
                    { "CompanyName", FixedAssetList.AccountingCompanyName },
                    { "IsVessel",  IsVessel },
                };
                VMService.ModuleNavigationService.AccountMaintenance.EditAssetDetailView(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Command for deleting the selected detail line, created on first read.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _deleteDetailLineCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DeleteDetailLineCommand
        {
            get { return _deleteDetailLineCommand ?? (_deleteDetailLineCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteDetailLine, CanDeleteDetailLine)); }
        }

        /// <summary>
        /// Deleting a detail needs an active company, the delete permission and a selected detail;
        /// status is not checked.
        /// </summary>
        private bool CanDeleteDetailLine()
        {
            return _isCoyActive && CanDelete && FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null;
        }

        /// <summary>
        /// Deletes only after the confirmation dialog returns boolean true.
        /// </summary>
        private void DeleteDetailLine()
        {
            var dialogParameters = new DialogParameters
            {
                Content = "Selected fixed asset detail line will be deleted permanently. Do you want to continue?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = returnValue =>
                {
                    if (Equals(returnValue, true))
                    {
                        DeleteSelectedFixedAssetDetailLine();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        /// <summary>
        /// After a successful server delete, sends the credit flag and then the detail-save token.
        /// This instance is registered for that token, so its header list refreshes through
        /// RefreshHeaderOnLineDeletion, and any other registered receivers are notified too.
        /// </summary>
        public async void DeleteSelectedFixedAssetDetailLine()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                var deleted = false;
                try
                {
                    deleted = await VMService.DataService.AccountsServiceCoreAPI.DeleteFixedAssetsDetail(FixedAssetList.SelectedFixedAssetDetail.FixedAssetDetailId, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (deleted)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Fixed asset detail line deleted successfully.");
                    Messenger.Default.Send<bool>(FixedAssetList.SelectedFixedAssetDetail.IsCreditAmount, "FixedAssetCreditLinkedDeleteToken");
                    Messenger.Default.Send<FixedAssetDetailMain>(new FixedAssetDetailMain(), "FixedAssetDetailSaveSuccessfulToken");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Delete fixed asset detail line failed.");
                }
            }
        }

        /// <summary>
        /// Notifications are suspended while every column's filters are cleared, so the filter
        /// changes are reported together after the loop.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Opens the general-ledger voucher linked to a credited header. It needs ledger rights, a
        /// positive credit amount, a linked voucher and a company id. The voucher type falls back
        /// to the fixed-assets journal key.
        /// </summary>
        private void NavigateToLinkedLedger(FixedAssetsHeaderResponseViewModel asset)
        {
            if (_hasLedgerRights && asset != null && asset.CreditAmount > 0 && !string.IsNullOrWhiteSpace(asset.GLLinkedVoucher) && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("accountingCompanyId", this.Parameter.AccountingCompanyId);
                parameters.Add("voucherId", asset.GLLinkedVoucher);

                if (!string.IsNullOrWhiteSpace(asset.GLLinkedJrnType))
                {
                    parameters.Add("voucherType", asset.GLLinkedJrnType);
                }
                else
                {
                    parameters.Add("voucherType", EnumsHelper.GetKeyValue(JournalType.FixedAssets));
                }
                VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parameters, asset.GLLinkedVoucher + this.Parameter.AccountingCompanyId);
            }
        }

        #region Lookups

        /// <summary>
        /// Non-vessel tabs look up suppliers only. Vessel tabs look up vessels and entity companies
        /// with IsAgent set. Both show credit and fetch only activated accounting companies.
        /// </summary>
        public CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            CompanyLookupParameters parameters;
            if(!isVessel)
            {
                parameters = new CompanyLookupParameters
                {
                    CompanyTypes = new List<CompanyTypeEnum>
                    {
                        CompanyTypeEnum.Supplier,
                    },
                    ShowCredit = true,
                    FetchOnlyActivatedAccountingCompanies = true
                };
            }
            else
            {
                parameters = new CompanyLookupParameters
                {
                    CompanyTypes = new List<CompanyTypeEnum>
                    {
                        CompanyTypeEnum.Vessel,
                        CompanyTypeEnum.EntityCompany,
                    },
                    ShowCredit = true,
                    FetchOnlyActivatedAccountingCompanies = true,
                    IsAgent = true
                };
            }
            return parameters;
        }
        #endregion
                        
        /// <summary>
        /// Drops every command so their getters would rebuild them, clears the menu, cleans up and
        /// releases each child view model, and unregisters the handlers added in the constructor.
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _viewDetailLineCommand = null;
            _editDetailLineCommand = null;
            _deleteDetailLineCommand = null;
            _editAssetCommand = null;
            _deleteAssetCommand = null;
            _printCommand = null;
            _clearSearchCommand = null;
            _searchCommand = null;
            _exportCommand = null;
            _viewLogsCommand = null;
            _showInvoiceDetailsCommand = null;
            _showInvoiceDetailsForAssetDetailCommand = null;
            _clearFilterCommand = null;
            _navigateToLedgerCommand = null;
            _navigateToInvoiceDetailsCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _getVoucherDocumentsCommand = null;
            _navigateToLinkedLedgerCommand = null;

            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (FixedAssetList != null)
            {
                FixedAssetList.Cleanup();
                FixedAssetList = null;
            }

            if (SearchRequest != null)
            {
                SearchRequest.Cleanup();
                SearchRequest = null;
            }

            if(_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }
            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }

            if(_entityAccountLookup != null)
            {
                _entityAccountLookup.Cleanup();
                _entityAccountLookup = null;
            }

            if(_assetStatusFilterList != null)
            {
                _assetStatusFilterList.Cleanup();
                _assetStatusFilterList = null;
            }

            if(_voucherDocumentList != null)
            {
                _voucherDocumentList.Cleanup();
                _voucherDocumentList = null;
            }

            Messenger.Default.Unregister<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshHeaders);
            Messenger.Default.Unregister<FixedAssetDetailMain>(this, "FixedAssetDetailSaveSuccessfulToken", RefreshHeaderOnLineDeletion);

            base.Cleanup();
        }


        /// <summary>
        /// Lazily created. The edit and delete commands carry CanExecute predicates that
        /// RaiseCommandChanges re-queries.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _editAssetCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditAssetCommand
        {
            get
            {
                return _editAssetCommand
                    ?? (_editAssetCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditAsset, CanEditAsset));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _deleteAssetCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand DeleteAssetCommand
        {
            get { return _deleteAssetCommand ?? (_deleteAssetCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteAsset, CanDeleteAsset)); }
        }

        /// <summary>
        /// Print, export, search and clear-search commands have no predicate, so they are always
        /// enabled.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print)); }
        }

        /// <summary>
        /// Receives the grid control as its command parameter, since the export reads rows from the
        /// grid.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _exportCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(Export)); }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Search)); }
        }
        private GalaSoft.MvvmLight.Command.RelayCommand _clearSearchCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClearSearch)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _viewLogsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewLogs, CanViewLogs)); }
        }

        /// <summary>
        /// Row-level command; the binding supplies the header row as the parameter.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _showInvoiceDetailsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> ShowInvoiceDetailsCommand
        {
            get { return _showInvoiceDetailsCommand ?? (_showInvoiceDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(ShowInvoiceDetails)); }
        }

        /// <summary>
        /// Receives a detail row rather than a header row.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsDetailResponseViewModel> _showInvoiceDetailsForAssetDetailCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsDetailResponseViewModel> ShowInvoiceDetailsForAssetDetailCommand
        {
            get { return _showInvoiceDetailsForAssetDetailCommand ?? (_showInvoiceDetailsForAssetDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsDetailResponseViewModel>(ShowInvoiceDetailsForAssetDetail)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _clearFilterCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(ClearFilters)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _navigateToLedgerCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> NavigateToLedgerCommand
        {
            get { return _navigateToLedgerCommand ?? (_navigateToLedgerCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(NavigateToLedger)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _navigateToInvoiceDetailsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> NavigateToInvoiceDetailsCommand
        {
            get { return _navigateToInvoiceDetailsCommand ?? (_navigateToInvoiceDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(NavigateToInvoiceDetail)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _downloadInvoiceDocumentCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> DownloadInvoiceDocumentCommand
        {
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(DownloadInvoiceDocument)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _getVoucherDocumentsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> GetVoucherDocumentsCommand
        {
            get { return _getVoucherDocumentsCommand ?? (_getVoucherDocumentsCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(GetVoucherDocumentsList)); }
        }

        /// <summary>
        /// Receives the header row whose linked general-ledger voucher should be opened.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> _navigateToLinkedLedgerCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel> NavigateToLinkedLedgerCommand
        {
            get { return _navigateToLinkedLedgerCommand ?? (_navigateToLinkedLedgerCommand = new GalaSoft.MvvmLight.Command.RelayCommand<FixedAssetsHeaderResponseViewModel>(NavigateToLinkedLedger)); }
        }
    }
}
