// WHOrderDetailsWizardStepViewModel.cs

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHFreightOrder
{
    /// <summary>
    /// Drives the order-details step of a freight-order wizard: it collects the carrier, currency
    /// and transport mode and mirrors each choice into the shared CreateFreightOrderInputViewModel
    /// that the wizard passes between steps. Picking a supplier in the company lookup loads that
    /// company's delivery addresses and takes the first as carrier. It then loads the carrier's
    /// currencies, and assigning that list loads their effective exchange rates. OnSelected fetches
    /// the group currency, the authorisation flag and the freight limit, then restores earlier
    /// selections and defaults. IsFreightAccrualExceeds converts the accrual amount into group
    /// currency and compares it with the limit, and GoNext copies the final values back into the
    /// shared data.
    /// </summary>
    public class WHOrderDetailsWizardStepViewModel : Common.Module.Patterns.Wizard.WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region Members

        /// <summary>
        /// Group currency id; it stays null until OnSelected runs GetGroupCurrency, which falls
        /// back to "USD" when the configured one is missing from the lookup list.
        /// </summary>
        private string _groupCurrency;
        private decimal _freightAccruals;
        /// <summary>
        /// Authorisation flag taken from the first vessel-detail row in GetReqFoAuth; it stays null
        /// when the service returns nothing, and only a true value turns on the important message
        /// and the limit-exceeded flag.
        /// </summary>
        private bool? _reqFoAuth;
        private bool _viewImportantMessage;
        private CompanyLookupControlViewModel _companyLookup;
        private List<CmpCurrDetail> _currencyList;
        private CmpCurrDetail _selectedCurrency = null;
        private DeliveryAddressDetailsViewModel _selectedCarrier;
        private List<Lookup> _transportModeList;
        private Lookup _selectedTransportMode = null;
        /// <summary>
        /// Freight limit for the current company and vessel; the accrual check and the exceed flag
        /// in GoNext do nothing while it is null or not above zero.
        /// </summary>
        private decimal? _freightLimit;
        /// <summary>
        /// Rates effective now for the carrier's currencies, filled by GetCurrencyRates and read by
        /// IsFreightAccrualExceeds to convert the accrual into group currency.
        /// </summary>
        private List<CurrencyHistoryDetail> _currencyRate;
        private bool _showAlertForFreightAccrual;
        private bool _isRequiredAccrualValidation;
        #endregion

        #region Properties
        /// <summary>
        /// Accrual amount converted into group currency by the last run of IsFreightAccrualExceeds;
        /// GoNext compares its backing field with the freight limit.
        /// </summary>
        public decimal FreightAccruals
        {
            get => _freightAccruals;
            set => Set(() => FreightAccruals, ref _freightAccruals, value);
        }
        public bool ViewImportantMessage
        {
            get => _viewImportantMessage;
            set => Set(() => ViewImportantMessage, ref _viewImportantMessage, value);
        }

        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;
            set => Set(() => CompanyLookup, ref _companyLookup, value);
        }

        public List<CmpCurrDetail> CurrencyList
        {
            get => _currencyList;
            set
            {
                // Set reports a change only when the reference differs, so assigning the same list
                // again does not refetch rates.
                if (Set(() => CurrencyList, ref _currencyList, value))
                {
                    // Fire-and-forget: the rates load in the background, so an accrual check that
                    // runs before they arrive uses whatever rates were loaded earlier, or none.
                    _ = GetCurrencyRates(CurrencyList);
                }
            }
        }

        public CmpCurrDetail SelectedCurrency
        {
            get => _selectedCurrency;
            set
            {
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    // The shared data is only updated once an entity exists on it; otherwise the
                    // selection stays local to this step.
                    if (SharedData != null && SharedData.Entity != null)
                    {
                        SharedData.FreightCarrierCurrencyId = SelectedCurrency?.CurId;
                        SharedData.Currency = SelectedCurrency;
                        // Re-evaluates the limit alert because a different currency changes the
                        // converted accrual.
                        IsFreightAccrualExceeds();
                    }
                }
            }
        }

        public DeliveryAddressDetailsViewModel SelectedCarrier
        {
            get => _selectedCarrier;
            set
            {
                if (Set(() => SelectedCarrier, ref _selectedCarrier, value))
                {
                    // Keeps the carrier's company id and view model on the shared data so later
                    // steps see the carrier; setting null here clears both.
                    SharedData.FreightCarrierCompanyId = SelectedCarrier?.Entity?.CmpId;
                    SharedData.FreightCarrier = SelectedCarrier;
                }
            }
        }

        /// <summary>
        /// Read-only: GetTransportModesAsync fills it once through the backing field, so this class
        /// raises no change notification when it loads.
        /// </summary>
        public List<Lookup> TransportModeList
        {
            get => _transportModeList;
        }

        public Lookup SelectedTransportMode
        {
            get => _selectedTransportMode;
            set => Set(() => SelectedTransportMode, ref _selectedTransportMode, value);
        }

        public bool ShowAlertForFreightAccrual
        {
            get => _showAlertForFreightAccrual;
            set => Set(() => ShowAlertForFreightAccrual, ref _showAlertForFreightAccrual, value);
        }

        public bool IsRequiredAccrualValidation
        {
            get => _isRequiredAccrualValidation;
            set => Set(() => IsRequiredAccrualValidation, ref _isRequiredAccrualValidation, value);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds a supplier-only company lookup and a freight account-code lookup scoped to the
        /// vessel and accounting company. It starts loading transport modes and subscribes the
        /// accrual check to the shared data's RaiseCommandChanges, so any change there re-tests the
        /// limit. The step position is fixed at 3.
        /// </summary>
        public WHOrderDetailsWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData)
            : base(context, "Order Details", raiseCommandChangesAction, sharedData, 3)
        {
            //Company Lookup
            var _companyParameters = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier },
                ShowCurrency = true,
                ShowCredit = false
            };
            // The callback runs when the user picks a company and starts the carrier and currency
            // loading chain.
            this.CompanyLookup = new CompanyLookupControlViewModel(this.NavigationContext, _companyParameters, CompanyLookup_SelectedItemChanged, false);

            if (SharedData != null)
            {
                SharedData.OrderTitle = "Freight Order";
                SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(context, SharedData.FreightCodeLookup_SelectedItemChanged
    , SharedData.VesselId, SharedData.AccountingCompanyId);
            }


            //Call to get Transport Modes
            _ = GetTransportModesAsync();
            // Each constructed step adds its own handler to the shared event.
            SharedData.RaiseCommandChanges += IsFreightAccrualExceeds;
        }

        /// <summary>
        /// Same setup as the other constructor, but the caller chooses the step's position.
        /// </summary>
        public WHOrderDetailsWizardStepViewModel(INavigationContext context, Action raiseCommandChangesAction, CreateFreightOrderInputViewModel sharedData, int index)
            : base(context, "Order Details", raiseCommandChangesAction, sharedData, index)
        {
            //Company Lookup
            var _companyParameters = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Supplier },
                ShowCurrency = true,
                ShowCredit = false
            };
            this.CompanyLookup = new CompanyLookupControlViewModel(this.NavigationContext, _companyParameters, CompanyLookup_SelectedItemChanged, false);

            if (SharedData != null)
            {
                SharedData.OrderTitle = "Freight Order";
                SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(context, SharedData.FreightCodeLookup_SelectedItemChanged
    , SharedData.VesselId, SharedData.AccountingCompanyId);
            }

            //Call to get Transport Modes
            _ = GetTransportModesAsync();
            SharedData.RaiseCommandChanges += IsFreightAccrualExceeds;
        }

        /// <summary>
        /// Design-time constructor: with no shared data it creates no lookups and starts no
        /// loading.
        /// </summary>
        public WHOrderDetailsWizardStepViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Order Details", null, null, 3)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Asks the purchasing service for the vessel's default freight account code and puts it
        /// into the freight code lookup. When no vessel is set or the call is cancelled, the
        /// lookup's selection is cleared rather than kept.
        /// </summary>
        private async Task GetDefaultFreightCode()
        {
            // Replaces the step-wide token, the same pattern every loader here uses, so each load
            // gets a fresh token of its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            Lookup selectedFreightCodedefault = null;
            AddIsBusy();
            try
            {
                if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    selectedFreightCodedefault = await VMService.DataService.PurchasingDataserviceAPI.GetDefaultFreightCodeByVessel(new Common.Model.Purchasing.GetDefaultFreightCodeByVesselRequest() { VesselId = SharedData.VesselId, CoyId = SharedData.AccountingCompanyId }, token);
                }             
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (SharedData != null)
            {
                // Recreates the lookup when none exists so the default can still be shown.
                if (SharedData.FreightCodeLookup == null)
                {
                    SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(NavigationContext, SharedData.FreightCodeLookup_SelectedItemChanged
    , SharedData.VesselId, SharedData.AccountingCompanyId);
                }
                var temp = SharedData.FreightCodeLookup;
                // Wraps the returned lookup in the scroll-item shape the lookup control holds; a
                // null result empties the selection.
                temp.SelectedItem = selectedFreightCodedefault != null
                    ? new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(selectedFreightCodedefault) }
                    : null;
            }
        }

        /// <summary>
        /// Runs only when both vessel and accounting company are known; the returned company
        /// becomes the company lookup's selected item, with only its id and name filled.
        /// </summary>
        private async Task GetDefaultFreightCarrier()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                DefaultFreightCarrierResponse response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSVesselPurchasingAPI.GetDefaultFreightCarrier(SharedData.AccountingCompanyId, SharedData.VesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse()
                    {
                        CompanyId = response.CmpId,
                        CompanyName = response.CmpName
                    });
                }
            }
        }

        /// <summary>
        /// Drops the previous carrier first, so a cleared or blank selection leaves no carrier and
        /// starts no currency load.
        /// </summary>
        public void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            CleanSelectedCarrier();
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (!string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
                {
                    _ = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
        }

        /// <summary>
        /// Loads the company's delivery addresses, makes the first one the carrier, resets currency
        /// state, then fetches the currencies the carrier accepts. For example, a supplier with
        /// three addresses gets the first as carrier and its currencies loaded; a supplier with
        /// none leaves SelectedCarrier null, so the currencies stay empty.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var deliveryAddressList = new List<DeliveryAddressDetails>();
            AddIsBusy();
            try
            {
                deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (deliveryAddressList != null && deliveryAddressList.Any())
            {
                // Only the first address is kept, in the order the service returned them.
                SelectedCarrier = (new List<DeliveryAddressDetailsViewModel>(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext)))).FirstOrDefault();
            }

            //Reset currency on changing carrier
            if (CurrencyList != null)
            {
                // Empties the existing list in place without going through the setter, so no rate
                // reload happens here; any other holder of the same list, such as the shared data
                // after GoNext, sees it emptied too.
                CurrencyList.Clear();
            }
            if (SelectedCurrency != null)
            {
                // Goes through the setter, which also clears the shared currency fields and reruns
                // the accrual check.
                SelectedCurrency = null;
            }

            if (SelectedCarrier != null && SelectedCarrier.Entity != null && !string.IsNullOrEmpty(SelectedCarrier.Entity.CmpId))
            {
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null && !string.IsNullOrEmpty(CompanyLookup.SelectedItem.Entity.CompanyId))
                {
                    // Gives the carrier's entity a company record holding just the name chosen in
                    // the lookup, replacing whatever company details it held.
                    SelectedCarrier.Entity.Company = new CompanyEntityDetails()
                    {
                        CmpName = CompanyLookup.SelectedItem.Entity.CompanyName
                    };
                }

                AddIsBusy();
                try
                {
                    // Assigning through the property triggers GetCurrencyRates for the new list.
                    CurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { SelectedCarrier.Entity.CmpId }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads transport modes only once per instance; the null check skips the call when a list
        /// is already held.
        /// </summary>
        private async Task GetTransportModesAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = base.CreateCurrentCancelationToken();
            try
            {
                if (_transportModeList == null)
                {
                    _transportModeList = await this.VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reads the freight limit for the accounting company and vessel; SharedData.FreightLimit
        /// is only overwritten when a value comes back, so a null reply leaves its previous value.
        /// </summary>
        private async Task GetFreightLimit()
        {
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && !string.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancellationToken = base.CreateCurrentCancelationToken();
                try
                {
                    _freightLimit = await VMService.DataService.SSVesselPurchasingAPI.GetFreightLimit(SharedData.AccountingCompanyId, SharedData.VesselId, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (_freightLimit.HasValue)
                {
                    SharedData.FreightLimit = _freightLimit;
                }
            }
        }

        /// <summary>
        /// Get currency rates to converted in base currency
        /// </summary>
        /// <param name="CurrencyList"></param>
        /// <returns></returns>
        private async Task GetCurrencyRates(List<CmpCurrDetail> CurrencyList)
        {
            var currencyIds = new List<string>();
            if (CurrencyList != null && CurrencyList.Any())
            {
                // Duplicate currency ids are removed so each rate is requested once.
                currencyIds.AddRange(CurrencyList.Select(x => x.CurId).Distinct().ToList());

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancellationToken = base.CreateCurrentCancelationToken();

                try
                {
                    // Rates are taken as effective at the local current time.
                    _currencyRate = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencyIds, DateTime.Now,
                            cancellationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Check whether freight accrual exceeds the freight limit
        /// </summary>
        private void IsFreightAccrualExceeds()
        {
            // Converts the accrual to group currency and sets the alert. Nothing changes while the
            // limit is null or zero, so FreightAccruals and the alert keep their last values in
            // that case.
            if (SharedData != null)
            {
                if (_freightLimit.HasValue && _freightLimit.Value > 0)
                {
                    decimal _accrualBaseValue = 0;
                    decimal _accrualAmount = SharedData.AccrualAmount ?? 0;
                    if (_currencyList != null && _currencyRate != null)
                    {
                        foreach (var currency in _currencyRate)
                        {
                            if (SelectedCurrency != null && !string.IsNullOrWhiteSpace(SelectedCurrency.CurId))
                            {
                                if (currency.CurId == SelectedCurrency.CurId && currency.CurId != _groupCurrency)
                                {
                                    // The accrual is divided by the rate: 1,200 in a currency with
                                    // rate 0.8 gives 1,500 in group currency, and with a limit of
                                    // 1,000 the alert turns on.
                                    _accrualBaseValue = _accrualAmount / Convert.ToDecimal(currency.CrhRate);
                                }
                                else if (currency.CurId == SelectedCurrency.CurId && currency.CurId == _groupCurrency)
                                {
                                    // A selection that is the group currency needs no conversion.
                                    // Before GetGroupCurrency runs, _groupCurrency is null, so
                                    // every matched currency takes the division branch.
                                    _accrualBaseValue = _accrualAmount;
                                }
                            }
                        }
                    }
                    // When no rate matches the selected currency, or no currency is selected, the
                    // converted value stays 0 and the alert turns off.
                    FreightAccruals = _accrualBaseValue;
                    // _freightLimit has a value here, so exactly one of these two branches runs.
                    if (_accrualBaseValue > _freightLimit)
                    {
                        ShowAlertForFreightAccrual = true;
                    }
                    else if (_accrualBaseValue <= _freightLimit)
                    {
                        ShowAlertForFreightAccrual = false;
                    }
                }
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Adds two rules keyed by property name; each returns an error message, or null when the
        /// value is acceptable.
        /// </summary>
        public override void AddStepValidations()
        {
            base.AddStepValidations();
            ValidationRules.Add(GetPropertyName(() => SelectedCurrency), () =>
            {
                // A currency record without an id counts as missing.
                if ((SelectedCurrency == null) || (SelectedCurrency != null && string.IsNullOrWhiteSpace(SelectedCurrency.CurId)))
                {
                    return "Currency is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(GetPropertyName(() => SelectedTransportMode), () =>
            {
                if ((SelectedTransportMode == null) || string.IsNullOrWhiteSpace(SelectedTransportMode.Identifier))
                {
                    return "Transport mode is mandatory.";
                }
                return null;
            });
        }

        /// <summary>
        /// async void: runs each time the step is shown and does nothing without an entity on the
        /// shared data. It awaits its loads in sequence because the later checks need the group
        /// currency, the authorisation flag and the limit.
        /// </summary>
        protected async override void OnSelected()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = base.CreateCurrentCancelationToken();
                // The first two loads share this token; GetFreightLimit replaces it with its own.
                await GetGroupCurrency(cancellationToken);
                await GetReqFoAuth(cancellationToken);
                await GetFreightLimit();
                // Accrual validation is required unless global settings allow a zero freight-order
                // accrual; with no settings loaded it is off.
                IsRequiredAccrualValidation = VMService.ModuleService.GlobalSettings != null && !VMService.ModuleService.GlobalSettings.AllowZeroFOAccrual;
                if (CurrencyList != null && CurrencyList.Any())
                {
                    // Restores the currency chosen on an earlier visit; if that id is not in the
                    // list, the selection becomes null.
                    SelectedCurrency = CurrencyList.Where(x => x.CurId == this.SharedData.FreightCarrierCurrencyId).FirstOrDefault();
                }
                if (SharedData.FreightCodeLookup != null)
                {
                    // Reloads the default freight code when nothing is selected yet or the vessel
                    // changed since the lookup was set up; otherwise it reapplies the freight code
                    // saved by GoNext.
                    if (SharedData.SelectedVessel != null && (this.SharedData.FreightCodeLookup.SelectedItem == null || SharedData.FreightCodeLookup.VesselId != this.SharedData.SelectedVessel.VesselId))
                    {
                        this.SharedData.FreightCodeLookup.VesselId = this.SharedData.SelectedVessel?.VesselId;
                        this.SharedData.FreightCodeLookup.AccountingCompanyId = this.SharedData.SelectedVessel?.AccountingCompanyId;
                        await GetDefaultFreightCode();
                    }
                    else
                    {
                        if (SharedData != null && this.SharedData.SelectedFreightCode != null)
                        {
                            var temp = this.SharedData.FreightCodeLookup;
                            temp.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(this.SharedData.SelectedFreightCode) };
                        }
                    }
                }

                // Asks for the default carrier only when no company has been chosen, so a user's
                // choice survives revisiting the step.
                if (CompanyLookup != null && CompanyLookup.SelectedItem == null)
                {
                    await GetDefaultFreightCarrier();
                }
                // The message shows only when authorisation is required and a positive limit
                // exists, the same test GoNext uses before comparing the accrual.
                if (_reqFoAuth == true && _freightLimit.HasValue && _freightLimit > 0)
                {
                    ViewImportantMessage = true;
                }
                else
                {
                    ViewImportantMessage = false;
                }
            }
        }

        /// <summary>
        /// Uses the configured group currency only when the currency lookup contains it, and USD
        /// otherwise; a cancellation leaves both the field and the shared value unchanged.
        /// </summary>
        private async Task GetGroupCurrency(CancellationToken token)
        {
            try
            {
                var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null && currencies.Any() && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency)
                    && currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    _groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    _groupCurrency = "USD";
                }
                SharedData.GroupCurrency = _groupCurrency;
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Reads the vessel's smart-split details and keeps the ReqFOAuth value of the first row;
        /// nothing is fetched when the vessel or accounting company is blank.
        /// </summary>
        private async Task GetReqFoAuth(CancellationToken token)
        {
            var request = new PurchSmartSplitApplicableVesReq();
            var response = new List<PurchSmartSplitApplicableVesRes>();
            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                request.CoyId = SharedData.AccountingCompanyId;
                request.VesId = SharedData.VesselId;
                try
                {
                    response = await VMService.DataService.PurchaseOrderAPI.getPurchSmartSplitApplicableVesselDetails(request, token);
                }
                catch (OperationCanceledException) { }

                if (response != null && response.Any())
                {
                    _reqFoAuth = response.Select(x => x.ReqFOAuth).FirstOrDefault();
                }
            }
        }
        public override bool Validate()
        {
            // Validates the shared data, then this step's own rules.
            bool isValid = SharedData.Validate();
            // &= does not short-circuit, so the step's own rules run even when the shared data
            // already failed.
            isValid &= base.Validate();
            return isValid;
        }
        /// <summary>
        /// Copies this step's choices into the shared data before the wizard moves on.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.FreightAccountId = SharedData.FreightCodeLookup.SelectedItem.Entity.Identifier;
                SharedData.SelectedFreightCode = (this.SharedData.FreightCodeLookup.SelectedItem != null && this.SharedData.FreightCodeLookup.SelectedItem.Entity != null
                    ? this.SharedData.FreightCodeLookup.SelectedItem.Entity.Entity : null);
                
                // The shared currency list is only filled when it is empty, so an earlier list is
                // kept; the assignment shares the same list object rather than a copy.
                if (SharedData.FreightCarrierCurrencyList == null || !SharedData.FreightCarrierCurrencyList.Any())
                {
                    SharedData.FreightCarrierCurrencyList = CurrencyList;
                }

                // A missing accrual amount is stored as zero.
                SharedData.FreightCarrierAccrualAmount = SharedData.AccrualAmount ?? 0;

                //Transport Mode
                SharedData.TransportMode = SelectedTransportMode != null && !string.IsNullOrWhiteSpace(SelectedTransportMode.Identifier) ? SelectedTransportMode.Identifier : null;
                // Flags the order as over the limit only when authorisation is required, the limit
                // is positive and the converted accrual exceeds it. For example, a limit of 1,000
                // and a converted accrual of 1,500 sets the flag and stores 1,500.
                if (_reqFoAuth == true && _freightLimit.HasValue && _freightLimit > 0 && _freightAccruals > _freightLimit)
                {
                    SharedData.IsFoLimitExceed = true;
                    SharedData.ConvertedFreightAccrualAmount = _freightAccruals;
                }
                else
                {
                    // ConvertedFreightAccrualAmount is left as it was when the limit is not
                    // exceeded.
                    SharedData.IsFoLimitExceed = false;
                }
            }
        }

        /// <summary>
        /// Cleans up the carrier view model before dropping it; the setter then clears the carrier
        /// fields on the shared data.
        /// </summary>
        private void CleanSelectedCarrier()
        {
            if (SelectedCarrier != null)
            {
                SelectedCarrier.Cleanup();
                SelectedCarrier = null;
            }
        }

        /// <summary>
        /// Releases lookups and lists through the backing fields, so they raise no change
        /// notifications and make no shared-data updates; only the carrier goes through its setter.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            if (_currencyList != null)
            {
                // Clearing empties the list object itself, which the shared data may also hold if
                // GoNext copied it.
                _currencyList.Clear();
                _currencyList = null;
            }
            _selectedCurrency = null;
            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }
            _selectedTransportMode = null;
            if (_currencyRate != null)
            {
                _currencyRate.Clear();
                _currencyRate = null;
            }

            CleanSelectedCarrier();
            // Base cleanup runs last, after this step's own resources are released.
            base.Cleanup();
        }
        #endregion
    }
}
