/*
 * View model for a screen that takes one unrecorded asset and adds it to the fixed asset register.
 * Refresh reads a dictionary of navigation parameters and builds a supplier lookup. When a company
 * id is given, it fetches one unrecorded asset, either through the paged ledger query or by IndId,
 * and wraps it in an AddUnrecordedAssetRequestViewModel. The supplier and project lookup callbacks
 * write CompanyId and FapId back into that wrapper, and its PropertyChanged re-evaluates
 * SaveCommand. Save validates and asks for confirmation, then SaveAsync posts the entity and, on
 * success, broadcasts a message and closes the screen.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class AddToRegisterViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Created in Refresh with SupplierLookupSelectedItemChanged as its callback, so picks in
        /// the lookup flow into the SupplierLookupSelectedItem setter.
        /// </summary>
        private CompanyLookupControlViewModel _supplierLookup = null;
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem = null;
        /// <summary>
        /// The asset being registered; it stays null until Refresh gets a result, and Save, CanSave
        /// and both lookup callbacks check for that.
        /// </summary>
        private AddUnrecordedAssetRequestViewModel _selectedUnrecordedAsset = null;
        private FixedAssetProjectLookupControlViewModel _fixedAssetProjectLookup = null;
        /// <summary>
        /// Set from the navigation parameters; it chooses the ledger query in Refresh and is copied
        /// into the add request.
        /// </summary>
        private bool _isForLedger = false;
        /// <summary>
        /// Passed to the ledger query only; the IndId lookup does not use it.
        /// </summary>
        private bool _isForGRNIVoucher;
        #endregion

        #region Properties

        public CompanyLookupControlViewModel SupplierLookup
        {
            get { return _supplierLookup; }
            set { Set(() => SupplierLookup, ref _supplierLookup, value); }
        }

        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get { return this._supplierLookupSelectedItem; }
            set
            {
                // Set returns true only when the value changed, so re-selecting the same item
                // neither rewrites CompanyId nor refreshes commands.
                if (Set(() => this.SupplierLookupSelectedItem, ref this._supplierLookupSelectedItem, value))
                {
                    // A supplier picked before an asset is loaded is only stored; no CompanyId is
                    // written anywhere.
                    if (SelectedUnrecordedAsset != null)
                    {
                        if (this._supplierLookupSelectedItem != null && this._supplierLookupSelectedItem.Entity != null)
                        {
                            SelectedUnrecordedAsset.CompanyId = this._supplierLookupSelectedItem.Entity.CompanyId;
                        }
                        else
                        {
                            // Clearing the lookup, or an item without an Entity, removes the
                            // supplier from the request.
                            SelectedUnrecordedAsset.CompanyId = null;
                        }
                    }

                    RaiseCommandChanges();
                }
            }
        }

        public AddUnrecordedAssetRequestViewModel SelectedUnrecordedAsset
        {
            get { return _selectedUnrecordedAsset; }
            set { Set(() => SelectedUnrecordedAsset, ref _selectedUnrecordedAsset, value); }
        }

        public FixedAssetProjectLookupControlViewModel FixedAssetProjectLookup
        {
            get { return _fixedAssetProjectLookup; }
            set { Set(() => this.FixedAssetProjectLookup, ref this._fixedAssetProjectLookup, value); }
        }
        public bool IsForLedger
        {
            get { return _isForLedger; }
            set { Set(() => IsForLedger, ref _isForLedger, value); }
        }
        public bool IsForGRNIVoucher
        {
            get { return _isForGRNIVoucher; }
            set { Set(() => IsForGRNIVoucher, ref _isForGRNIVoucher, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Built on first use; CanSave is re-checked whenever RaiseCommandChanges calls
            // RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructors

        public AddToRegisterViewModel()
            : base("Add To Register", "Add To Register")
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Runs as async void, so callers do not wait for the asset load; the lookups and
        /// SelectedUnrecordedAsset are filled in as the awaits complete.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            var entityParameters = new CompanyLookupParameters();
            entityParameters.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.I_ASSET_SHORE };
            entityParameters.ShowCredit = true;
            entityParameters.FetchOnlyActivatedAccountingCompanies = true;

            // indId is read from the key ChartHeaderId, while chartHeaderId is read from ChdId;
            // the IndId lookup below needs both.
            string indId = null;
            string gltId = null;
            if (parameter != null)
            {
                // Keys that are absent leave the ids as empty strings or null, which the checks
                // further down treat as "not given".
                Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;
                var coyId = string.Empty;
                var chartHeaderId = string.Empty;
                var accountId = string.Empty;
                var baseCurrency = string.Empty;
                if (inputParameter.ContainsKey("CoyId"))
                {
                    coyId = inputParameter["CoyId"] as string;
                }

                if (inputParameter.ContainsKey("ChdId"))
                {
                    chartHeaderId = inputParameter["ChdId"] as string;
                }

                if (inputParameter.ContainsKey("BaseCurrencyId"))
                {
                    baseCurrency = inputParameter["BaseCurrencyId"] as string;
                }

                // The key is read with this exact spelling, so callers must use AccontId.
                if (inputParameter.ContainsKey("AccontId"))
                {
                    accountId = inputParameter["AccontId"] as string;
                }

                if (inputParameter.ContainsKey("ChartHeaderId"))
                {
                    indId = inputParameter["ChartHeaderId"] as string;
                }

                if (inputParameter.ContainsKey("GltId"))
                {
                    gltId = inputParameter["GltId"] as string;
                }

                if (inputParameter.ContainsKey("IsForGRNIVoucher"))
                {
                    // A direct cast, so the value must be a boxed bool; IsVessel below goes
                    // through Convert.ToBoolean and also accepts convertible values such as the
                    // string "True".
                    IsForGRNIVoucher = (bool)inputParameter["IsForGRNIVoucher"];
                }
                if (inputParameter.ContainsKey("IsForLedger"))
                {
                    IsForLedger = (bool)inputParameter["IsForLedger"];
                }

                bool isVessel = inputParameter.ContainsKey("IsVessel") ? Convert.ToBoolean(inputParameter["IsVessel"]) : false;
                // Built before the fetch so that a loaded asset can preset its supplier in this
                // lookup; isVessel chooses the company types it searches.
                this.SupplierLookup = new CompanyLookupControlViewModel(this.NavigationContext, this.GetSupplierLookupParameter(isVessel), this.SupplierLookupSelectedItemChanged, false);

                // Without a company id nothing is fetched, so SelectedUnrecordedAsset stays null
                // and Save does nothing.
                if (!string.IsNullOrEmpty(coyId))
                {
                    UnrecordedAssetsResponse result = null;
                    try
                    {
                        // Releases any earlier token before making a new one, so the fetch runs
                        // under a fresh cancellation token.
                        this.ReleaseCurrentCancelationToken();
                        var token = this.CreateCurrentCancelationToken();
                        this.AddIsBusy();

                        // The ledger path asks for page 1 and keeps only the first row; an empty
                        // or null page leaves result null.
                        if (IsForLedger)
                        {
                            PagedResponse<List<UnrecordedAssetsResponse>> ledgerResult = await this.VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedAssetsForLedgerPaged(new Framework.Common.Model.Common.CorePagedRequest<DataServices.Shared.Contracts.Accounts.UnrecordedAssetsLedgerRequest>(
                                   new PagedRequest(){
                                       PageNumber = 1
                                   },
                                   new UnrecordedAssetsLedgerRequest(){
                                       CoyId = coyId,
                                       GltId = gltId,
                                       AccountId = accountId,
                                       IsForGRNIVoucher = IsForGRNIVoucher
                                   }), token);
                            if (ledgerResult != null && ledgerResult.Result != null && ledgerResult.Result.Any())
                            {
                                result = ledgerResult.Result.FirstOrDefault();
                            }
                        }
                        else if (!string.IsNullOrEmpty(chartHeaderId) && !string.IsNullOrEmpty(indId))
                        {
                            // Only reached when both the ChdId and ChartHeaderId values are
                            // present; otherwise result stays null and no asset is shown.
                            result = await this.VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedAssetByIndId(new GetUnrecordedAssetByIndIdRequest()
                            {
                                IndId = indId,
                                CoyId = coyId,
                                ChartHeaderId = chartHeaderId,
                                AccountCode = accountId,
                                IsSearchLineCoyId = isVessel
                            }, token);
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (result != null)
                    {
                        // Descriptions start empty and quantity and depreciation start at zero for
                        // the user to fill in; the amount is the base amount from the query.
                        SelectedUnrecordedAsset = new AddUnrecordedAssetRequestViewModel(new DataServices.Shared.Contracts.Accounts.AddUnrecordedAssetRequest()
                        {
                            AccountId = result.AccountId,
                            AccountingCompanyId = coyId,
                            Amount = result.BaseAmount,
                            AssetDescription = "",
                            AssetLineDescription = "",
                            CompanyId = result.CompanyId,

                            DepreciationAmount = 0,
                            IndId = result.IndId,
                            PostDate = result.PostDate,
                            Quantity = 0,
                            Text = result.Text,
                            VoucherId = result.VoucherId,
                            GltId = result.GltId,
                            IsForLedger = IsForLedger,
                            FahUsefulLifeInMonths = result.UsefulLifeInMonths
                        }, this.NavigationContext, false);
                        SelectedUnrecordedAsset.AccountDescription = result.AccountDescription;
                        SelectedUnrecordedAsset.Currency = result.Currency;
                        SelectedUnrecordedAsset.IsVessel = isVessel;
                        SelectedUnrecordedAsset.BaseCurrency= baseCurrency;
                        // The class list is awaited before the validation rules are added, and the
                        // change handler is attached last, so setting up does not refresh
                        // commands.
                        await SelectedUnrecordedAsset.GetFixedAssetClassList();
                        SelectedUnrecordedAsset.AddValidationRules();
                        SelectedUnrecordedAsset.PropertyChanged += OnSelectedUnrecordedAssetChanged;

                        CompanySearchResponse selectedSupplier = new CompanySearchResponse();
                        selectedSupplier.CompanyId = result.CompanyId;
                        selectedSupplier.CompanyName = result.Supplier;
                        if (SupplierLookup != null)
                        {
                            // The supplier from the result is preset in the lookup, and the
                            // backing field is written directly rather than through the property,
                            // so the setter's CompanyId sync and command refresh are skipped here.
                            SupplierLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(selectedSupplier);
                            this._supplierLookupSelectedItem = SupplierLookup.SelectedItem;
                        }

                        // Called after every preset value has been assigned.
                        this._selectedUnrecordedAsset.SetStartMarkDirty();
                    }

                }

                if (!string.IsNullOrEmpty(coyId))
                {
                    // Only created when a company id is given; its callback copies the chosen
                    // project into FapId.
                    this.FixedAssetProjectLookup = new FixedAssetProjectLookupControlViewModel(this.NavigationContext, coyId, this.RaiseFixedAssetProjectLookupChanged);
                }
            }
        }

        /// <summary>
        /// Refreshes this screen's save command before the base refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        private void RaiseFixedAssetProjectLookupChanged(FixedAssetProjectLookupWrapper fixedAssetProjectLookupWrapper)
        {
            // A project picked before an asset exists is ignored.
            if (SelectedUnrecordedAsset == null)
            {
                return;
            }

            if(fixedAssetProjectLookupWrapper !=null && fixedAssetProjectLookupWrapper.Entity != null)
            {
                SelectedUnrecordedAsset.FapId = fixedAssetProjectLookupWrapper.Entity.FapId;
            }
            else
            {
                SelectedUnrecordedAsset.FapId = null;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Any property change on the asset wrapper re-evaluates whether Save is enabled.
        /// </summary>
        void OnSelectedUnrecordedAssetChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void SupplierLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            this.SupplierLookupSelectedItem = selectedItem;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Enabled when the asset wrapper is dirty or this view model is; with no asset loaded it
        /// depends only on IsDirty.
        /// </summary>
        private bool CanSave()
        {
            return (this._selectedUnrecordedAsset != null && this._selectedUnrecordedAsset.IsDirty) || IsDirty;
        }

        private void Save()
        {
            // Validation runs before the dialog is shown; an invalid or missing asset produces no
            // dialog and no save.
            if (this._selectedUnrecordedAsset != null && this._selectedUnrecordedAsset.Validate())
            {
                var dialogParameters = new DialogParameters()
                {
                    Content = "Are you sure you want to add fixed asset to register?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (returnValue) =>
                    {
                        // Only an exact boolean true starts the save; closing with No or with a
                        // null result does nothing.
                        if (object.Equals(returnValue, true))
                        {
                            this.SaveAsync();
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// Runs as async void from the dialog callback. result starts false, so a cancelled call
        /// falls through to the failure alert.
        /// </summary>
        private async void SaveAsync()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            var result = false;

            this.AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.AddUnrecordedFixedAsset(this._selectedUnrecordedAsset.Entity, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result.Equals(true))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Fixed asset successfully added to register.");
                // Listeners registered for FixedAssetHeaderMain under this token receive a new,
                // empty instance as the signal to reload.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<FixedAssetHeaderMain>(new FixedAssetHeaderMain(), "FixedAssetSaveSuccessfulToken");
                // The screen closes only on success; after a failure it stays open with the same
                // data, so the user can retry.
                base.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Fixed asset add to register failed.");
            }
        }

        #region Get Lookup Parameter

        /// <summary>
        /// Both branches ask for credit display and activated accounting companies only; vessel
        /// mode swaps in the two vessel asset types and sets IsAgent. The instance made first is
        /// replaced in either branch.
        /// </summary>
        public CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            var companyLookupParameter = new CompanyLookupParameters();
            if (!isVessel)
            {
                companyLookupParameter = new CompanyLookupParameters();
                companyLookupParameter.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.I_ASSET_SHORE };
                companyLookupParameter.ShowCredit = true;
                companyLookupParameter.FetchOnlyActivatedAccountingCompanies = true;
            }
            else
            {
                companyLookupParameter = new CompanyLookupParameters();
                companyLookupParameter.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.I_VSL_ASSET_VSL, CompanyTypeEnum.I_VSL_ASSET_EARTH };
                companyLookupParameter.ShowCredit = true;
                companyLookupParameter.FetchOnlyActivatedAccountingCompanies = true;
                companyLookupParameter.IsAgent = true;
            }
            return companyLookupParameter;
        }

        #endregion
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Releases owned objects and nulls them so a second call does nothing for them; the
        /// asset's handler is removed before its own Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }

            if (_selectedUnrecordedAsset != null)
            {
                _selectedUnrecordedAsset.PropertyChanged -= OnSelectedUnrecordedAssetChanged;
                _selectedUnrecordedAsset.Cleanup();
                _selectedUnrecordedAsset = null;
            }

            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }

            if (_fixedAssetProjectLookup != null)
            {
                _fixedAssetProjectLookup.Cleanup();
                _fixedAssetProjectLookup = null;
            }

            // Dropping the command means a later SaveCommand access builds a new one.
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion

    }
}
