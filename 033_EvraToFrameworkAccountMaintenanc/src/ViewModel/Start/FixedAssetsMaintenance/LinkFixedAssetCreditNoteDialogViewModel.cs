/*
 * Backs a dialog that links an unrecorded credit entry to a fixed asset, either to one selected
 * detail line or to the asset header as a whole. RefreshAsync reads the navigation dictionary and
 * builds a search request limited to pending assets on the entry's account whose net book value is
 * at least the absolute credit amount. It then builds the scrolling asset list and the supplier
 * lookup. Both link commands check net book value, ask for confirmation and call
 * LinkFixedAssetCreditNote; afterwards a save message is sent and the dialog closes whatever the
 * result. Initialise loads ledger rights, which gate the ledger navigation command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Dialog view model whose state is filled by RefreshAsync; the commands and child view models
    /// stay null until then or after Cleanup.
    /// </summary>
    public class LinkFixedAssetCreditNoteDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Accounting company id read from "CoyId"; when null or empty, both navigation commands do
        /// nothing.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Read from the optional "IsVessel" key and false when absent; chooses the supplier lookup
        /// company types and which invoice dialog opens.
        /// </summary>
        private bool _isVessel;

        /// <summary>
        /// The credit entry being linked: the absolute value of its BaseAmount is the net book
        /// value threshold, and its IndId and GltId go into every link request.
        /// </summary>
        private UnrecordedAssetsResponseViewModel _invoiceDetail;
        private FixedAssetHeaderScrollCollectionViewModel _fixedAssetList;
        private FixedAssetsHeaderRequestViewModel _searchRequest;
        private CompanyLookupControlViewModel _supplierLookup;
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem;
        private RelayCommand _linkToDetailCommand;
        private RelayCommand _linkToHeaderCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        /// <summary>
        /// Stays false unless the module list is non-empty and contains a module named "Ledger".
        /// </summary>
        private bool _hasLedgerRights;
        private RelayCommand<FixedAssetsHeaderResponseViewModel> _navigateToLedgerCommand;
        private RelayCommand<FixedAssetsHeaderResponseViewModel> _navigateToInvoiceDetailsCommand;

        #endregion Private Variables

        #region Public Properties

        public UnrecordedAssetsResponseViewModel InvoiceDetail
        {
            get { return _invoiceDetail; }
            set { Set(() => InvoiceDetail, ref _invoiceDetail, value); }
        }

        public FixedAssetHeaderScrollCollectionViewModel FixedAssetList
        {
            get { return _fixedAssetList; }
            set { Set(() => FixedAssetList, ref _fixedAssetList, value); }
        }

        public FixedAssetsHeaderRequestViewModel SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        public CompanyLookupControlViewModel SupplierLookup
        {
            get { return _supplierLookup; }
            set { Set(() => SupplierLookup, ref _supplierLookup, value); }
        }

        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get { return _supplierLookupSelectedItem; }
            set { Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value); }
        }
        public bool HasLedgerRights
        {
            get { return _hasLedgerRights; }
            set { Set(() => HasLedgerRights, ref _hasLedgerRights, value); }
        }

        /// <summary>
        /// Created on first access; executable only while both an asset header and one of its
        /// detail lines are selected.
        /// </summary>
        public RelayCommand LinkToDetailCommand =>
            _linkToDetailCommand ?? (_linkToDetailCommand = new RelayCommand(LinkToDetail, CanLinkToDetail));

        public RelayCommand LinkToHeaderCommand =>
            _linkToHeaderCommand ?? (_linkToHeaderCommand = new RelayCommand(LinkToHeader, CanLinkToHeader));

        /// <summary>
        /// Search and clear have no can-execute check; they return early until RefreshAsync has
        /// built the list and request.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));

        public RelayCommand ClearSearchCommand => _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));

        public RelayCommand<FixedAssetsHeaderResponseViewModel> NavigateToLedgerCommand =>
            _navigateToLedgerCommand ??
            (_navigateToLedgerCommand = new RelayCommand<FixedAssetsHeaderResponseViewModel>(NavigateToLedger));

        public RelayCommand<FixedAssetsHeaderResponseViewModel> NavigateToInvoiceDetailsCommand =>
            _navigateToInvoiceDetailsCommand ??
            (_navigateToInvoiceDetailsCommand = new RelayCommand<FixedAssetsHeaderResponseViewModel>(NavigateToInvoiceDetail));

        #endregion

        #region Constructor

        /// <summary>
        /// The title and header text passed to the base are the same string.
        /// </summary>
        public LinkFixedAssetCreditNoteDialogViewModel() : base("Link to Asset", "Link to Asset", new ResourceIcon("MapGeometry"))
        {

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Compares the selected detail's net book value with the absolute credit amount, e.g. a
        /// BaseAmount of -500 needs a net book value of at least 500. A null BaseAmount or a
        /// missing detail selection also ends in the warning.
        /// </summary>
        private void LinkToDetail()
        {
            // Check amount
            if (_invoiceDetail.BaseAmount.HasValue && FixedAssetList != null && FixedAssetList.SelectedFixedAssetDetail != null
                && FixedAssetList.SelectedFixedAssetDetail.NetBookValue >= Math.Abs(_invoiceDetail.BaseAmount.Value))
            {
                // Taken before the confirmation opens, so the link request later uses the token
                // that was current when the command ran.
                var token = GetCurrentCancellationToken();

                VMService.DialogService.Confirm("Selected credit entry will be linked to the selected asset. Do you want to continue?",
                async (bool? confirm) =>
                        {
                            if (confirm.HasValue && confirm.Value)
                            {
                                // FadId is included here, so the link targets the single selected
                                // detail line.
                                var request = new LinkFixedAssetCreditNoteRequest()
                                {
                                    FahId = FixedAssetList.SelectedItem.Identifier,
                                    FadId = FixedAssetList.SelectedFixedAssetDetail.FixedAssetDetailId,
                                    IndId = InvoiceDetail.IndId,
                                    GltId = InvoiceDetail.GltId
                                };
                                await LinkToFixedAssetAsync(request, token);
                            }
                        });
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Cannot link selected credit entry to the asset. The asset's net book value is less than credit amount");
            }
        }

        /// <summary>
        /// Validates the credit against all pending detail lines of the selected header, then
        /// confirms and links; the request leaves FadId unset, so the link goes to the header.
        /// </summary>
        private async Task LinkToHeaderAsync()
        {
            var token = GetCurrentCancellationToken();

            // Check amount
            var canLink = await GetLineDetailsAsync(token);

            if(canLink)
            {
                VMService.DialogService.Confirm("Selected credit entry will be linked to the selected asset. Do you want to continue?",
                async (bool? confirm) =>
                {
                    if (confirm.HasValue && confirm.Value)
                    {
                        var request = new LinkFixedAssetCreditNoteRequest()
                        {
                            FahId = FixedAssetList.SelectedItem.Identifier,
                            IndId = InvoiceDetail.IndId,
                            GltId = InvoiceDetail.GltId
                        };
                        await LinkToFixedAssetAsync(request, token);
                    }
                });
            }
        }

        /// <summary>
        /// Returns whether the credit can be linked to the whole header. The absolute credit is
        /// split evenly across the pending lines and each line must cover its share: a credit of
        /// -900 over three lines gives 300 each, so lines with 400, 300 and 250 fail on the 250. A
        /// cancelled fetch or an empty list returns true, and linking goes ahead.
        /// </summary>
        private async Task<bool> GetLineDetailsAsync(CancellationToken token)
        {
            List<FixedAssetsDetailResponse> details = null;
            AddIsBusy();
            try
            {
                details = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetsDetail(new Framework.Common.Model.Finance.GetFixedAssetsDetailRequest
                {
                    FahId = FixedAssetList.SelectedItem.Identifier,
                    StatusList = new List<FixedAssetStatus>() { FixedAssetStatus.Pending }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (details != null && details.Any())
            {
                // A null BaseAmount counts as 0, so any line with a net book value of at least 0
                // passes.
                if (!details.All(x => x.NetBookValue >= (Math.Abs(InvoiceDetail.BaseAmount ?? 0) / details.Count())))
                {
                    VMService.DialogService.Alert("Cannot link selected credit entry to the asset. The asset's net book value is less than credit amount");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Used as the can-execute of LinkToDetailCommand and re-evaluated through
        /// RaiseCommandChanges.
        /// </summary>
        private bool CanLinkToDetail()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedItem != null && FixedAssetList.SelectedFixedAssetDetail != null)
                return true;

            return false;
        }

        /// <summary>
        /// RelayCommand takes a synchronous action, so the async work is started here and its task
        /// is discarded.
        /// </summary>
        private void LinkToHeader()
        {
            _ = LinkToHeaderAsync();
        }

        /// <summary>
        /// Only a header selection is needed; the detail lines are loaded when the command runs.
        /// </summary>
        private bool CanLinkToHeader()
        {
            if (FixedAssetList != null && FixedAssetList.SelectedItem != null)
                return true;

            return false;
        }

        /// <summary>
        /// Returns null when the request is cancelled; the status filter is then built with that
        /// null list.
        /// </summary>
        private async Task<List<Lookup>> GetAssetStatusList()
        {
            List<Lookup> fixedAssetStatusList = null;

            AddIsBusy();
            try
            {
                fixedAssetStatusList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetStatusList(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            return fixedAssetStatusList;
        }

        /// <summary>
        /// Sends the request under the busy indicator. A cancelled call leaves result null, which
        /// is reported as a failure.
        /// </summary>
        private async Task LinkToFixedAssetAsync(LinkFixedAssetCreditNoteRequest request, CancellationToken token)
        {
            UpdateResponse<bool> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.LinkFixedAssetCreditNote(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Selected credit entry successfully linked to asset");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to link selected credit entry to asset.");
            }

            // Sent on success and on failure alike, with the token that listeners for fixed asset
            // saves subscribe to, and then the dialog closes.
            Messenger.Default.Send(new FixedAssetHeaderMain(), "FixedAssetSaveSuccessfulToken");
            CloseAfterSave();
        }

        /// <summary>
        /// Copies the chosen supplier's company name into the request, or null when nothing is
        /// chosen. It then pushes the request entity into the list and reloads it.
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
                FixedAssetList.Refresh();
            }
        }

        /// <summary>
        /// Only the text filters are reset, and to empty strings rather than null as in Search. The
        /// account, pending status and minimum net book value set in RefreshAsync stay in force.
        /// </summary>
        private void ClearSearch()
        {
            if (FixedAssetList != null && SearchRequest != null)
            {
                SearchRequest.Voucher = string.Empty;
                SearchRequest.AssetsDescription = string.Empty;
                SearchRequest.Supplier = string.Empty;

                if (SupplierLookupSelectedItem != null)
                {
                    // The selected item is cleaned up before being dropped, because this view
                    // model owns it once the lookup has handed it over.
                    SupplierLookupSelectedItem.Cleanup();
                    SupplierLookupSelectedItem = null;
                }

                FixedAssetList.SearchRequest = SearchRequest.Entity;
                FixedAssetList.Refresh();
            }
        }

        /// <summary>
        /// Callback passed to the supplier lookup; the selection is read only when Search runs.
        /// </summary>
        private void SupplierLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            SupplierLookupSelectedItem = selectedItem;
        }

        /// <summary>
        /// Ledger rights depend only on a module named exactly "Ledger" being in the module
        /// service's list; a cancelled or empty result leaves the previous value.
        /// </summary>
        private async Task CheckHasLedgerRight()
        {
            List<Common.Model.SharedAPI.Module> moduleList = null;

            AddIsBusy();
            try
            {
                moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (moduleList != null && moduleList.Any())
            {
                HasLedgerRights = moduleList.Any(x => x.ModuleName == "Ledger");
            }
        }

        /// <summary>
        /// Acts only when the row has a voucher, the company id is set and ledger rights were
        /// granted. The voucher type falls back to the general journal key when the row has none.
        /// The second argument joins voucher and company id, e.g. "V1" and "C2" give "V1C2".
        /// </summary>
        private void NavigateToLedger(FixedAssetsHeaderResponseViewModel selectedVoucher)
        {
            if (selectedVoucher != null && !string.IsNullOrEmpty(selectedVoucher.Voucher)
                && !string.IsNullOrEmpty(_coyId) && _hasLedgerRights)
            {
                var parameters = new Dictionary<string, object>
                {
                    { "accountingCompanyId", _coyId },
                    { "voucherId", selectedVoucher.Voucher }
                };

                if (!string.IsNullOrWhiteSpace(selectedVoucher.JrnType))
                {
                    parameters.Add("voucherType", selectedVoucher.JrnType);
                }
                else
                {
                    parameters.Add("voucherType", EnumsHelper.GetKeyValue(JournalType.GeneralJournal));
                }

                VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parameters, selectedVoucher.Voucher + _coyId);
            }
        }

        /// <summary>
        /// Vessel mode opens the invoice dialog under the row's ParentInvCoyId when that is
        /// non-blank, otherwise under _coyId. Non-vessel mode always uses _coyId with the entity
        /// invoice dialog.
        /// </summary>
        private void NavigateToInvoiceDetail(FixedAssetsHeaderResponseViewModel selectedInvoiceVoucher)
        {
            if (selectedInvoiceVoucher != null && !string.IsNullOrEmpty(_coyId) && !string.IsNullOrEmpty(selectedInvoiceVoucher.Voucher))
            {
                if (_isVessel)
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(
                        NavigationContext,
                        selectedInvoiceVoucher.Entity != null && !string.IsNullOrWhiteSpace(selectedInvoiceVoucher.Entity.ParentInvCoyId)
                        ? selectedInvoiceVoucher.Entity.ParentInvCoyId : _coyId,
                        selectedInvoiceVoucher.Voucher);
                else
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, selectedInvoiceVoucher.Voucher);
            }
        }

        /// <summary>
        /// Non-vessel lookups search suppliers; vessel lookups search agents and customers with
        /// IsAgent set. Both show credit and fetch only activated accounting companies.
        /// </summary>
        public CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            if (!isVessel)
                return new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier },
                    ShowCredit = true,
                    FetchOnlyActivatedAccountingCompanies = true
                };
            else
                return new CompanyLookupParameters()
                {
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent, CompanyTypeEnum.Customer },
                    ShowCredit = true,
                    FetchOnlyActivatedAccountingCompanies = true,
                    IsAgent = true,
                };
        }

        #endregion

        #region Overrides
        /// <summary>
        /// The "CoyId" and "Invoice Details" keys are read with the indexer, so a dictionary
        /// missing either throws KeyNotFoundException; only "IsVessel" is optional. A parameter
        /// that is not a dictionary skips straight to building the supplier lookup.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> parameterDictionary)
            {
                _isVessel = parameterDictionary.ContainsKey("IsVessel") ?
                    Convert.ToBoolean(parameterDictionary["IsVessel"]) : false;

                _coyId = parameterDictionary["CoyId"] as string;

                InvoiceDetail = parameterDictionary["Invoice Details"] as UnrecordedAssetsResponseViewModel;

                if(InvoiceDetail != null)
                {
                    // MinNetBookValue uses the same absolute credit amount as the link checks, so
                    // the list offers only assets whose net book value is at least that amount.
                    SearchRequest = new FixedAssetsHeaderRequestViewModel(new FixedAssetsHeaderRequest()
                    {
                        AccountId = _invoiceDetail.AccountId,
                        StatusList = new List<FixedAssetStatus>() { FixedAssetStatus.Pending },
                        MinNetBookValue = Math.Abs(InvoiceDetail.BaseAmount ?? 0),
                        ExcludeMappedToCreditNote = true
                    }, NavigationContext);

                    // The list gets RaiseCommandChanges so the link buttons re-evaluate as the
                    // header selection changes.
                    var fixedAssetList = new FixedAssetHeaderScrollCollectionViewModel(NavigationContext, RaiseCommandChanges)
                    {
                        AccountingCompanyId = _coyId,
                        SearchRequest = SearchRequest.Entity,
                    };

                    // Setup the asset status filter
                    List<Lookup> fixedAssetStatusList;
                    // Applying the status filter triggers nothing extra; the filter starts with
                    // only Pending selected, matching the request's StatusList.
                    Action onApplyFilterAction = () =>
                    {
                        // Do nothing
                    };

                    // Awaited before the list is published, so the status filter has its lookup
                    // values when the view binds to it.
                    fixedAssetStatusList = await GetAssetStatusList();
                    var fixedAssetsListFilter = new FixedAssetsMaintenanceDetailsLineFilter(onApplyFilterAction, fixedAssetStatusList, NavigationContext);
                    fixedAssetsListFilter.SelectedStatusList = new List<FixedAssetStatus>() { FixedAssetStatus.Pending };

                    fixedAssetList.AssetStatusListFilter = fixedAssetsListFilter;
                    FixedAssetList = fixedAssetList;
                    FixedAssetList.Refresh();
                    // Assigned after the first Refresh; from then on a change of detail selection
                    // also refreshes the link commands' can-execute state.
                    FixedAssetList.OnSelectedItemDetailChanged = RaiseCommandChanges;
                }
            }

            // Rebuilt on every refresh, using _isVessel as just read, or false if no dictionary
            // was ever passed.
            SupplierLookup = new CompanyLookupControlViewModel(
                                     NavigationContext,
                                     GetSupplierLookupParameter(_isVessel),
                                     SupplierLookup_SelectedItemChanged, false);           
        }

        /// <summary>
        /// Being async void, the caller does not wait; base.Initialise runs only after the ledger
        /// rights check has finished.
        /// </summary>
        protected override async void Initialise()
        {
            await CheckHasLedgerRight();
            base.Initialise();
        }

        /// <summary>
        /// The null checks are needed because the commands are created only when first accessed,
        /// usually by a binding.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_linkToDetailCommand != null)
            {
                _linkToDetailCommand.RaiseCanExecuteChanged();
            }
            if (_linkToHeaderCommand != null)
            {
                _linkToHeaderCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Nulls the commands so they are recreated if accessed again, and cleans up each owned
        /// child view model before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _linkToHeaderCommand = null;
            _linkToDetailCommand = null;
            _searchCommand = null;
            _clearSearchCommand = null;
            _navigateToLedgerCommand = null;
            _navigateToInvoiceDetailsCommand = null;

            if (_fixedAssetList != null)
            {
                _fixedAssetList.Cleanup();
                _fixedAssetList = null;
            }

            if (_invoiceDetail != null)
            {
                _invoiceDetail.Cleanup();
                _invoiceDetail = null;
            }

            if (_searchRequest != null)
            {
                _searchRequest.Cleanup();
                _searchRequest = null;
            }

            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }

            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
