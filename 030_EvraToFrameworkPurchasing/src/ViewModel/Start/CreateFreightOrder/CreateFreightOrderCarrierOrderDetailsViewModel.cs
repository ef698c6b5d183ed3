/*
 * Wizard step for the order details of a freight order. The user picks a carrier company, delivery
 * address, currency and transport mode here, and the step checks whether the accrual amount,
 * converted to the group currency, goes over a freight limit. Picking a company in the lookup
 * calls CompanyLookup_SelectedItemChanged, which loads that company's delivery addresses, keeps
 * the first one as the carrier, and then loads the carrier's currencies; assigning CurrencyList in
 * turn loads the exchange rates. OnSelected runs when the step is shown: it loads the group
 * currency, the authorisation flag and the freight limit first, then restores the currency,
 * freight code and default carrier. IsFreightAccrualExceeds reads the results of these loads and
 * is run on currency changes and on SharedData.RaiseCommandChanges. GoNext copies the final
 * choices back into SharedData. Each async loader releases the current cancellation token and
 * creates a new one before calling its service.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateFreightOrder
{
    public class CreateFreightOrderCarrierOrderDetailsViewModel : WizardStepViewModel<CreateFreightOrderInputViewModel>
    {
        #region "Private variables"
        
        /// <summary>
        /// Group currency code set by GetGroupCurrency; IsFreightAccrualExceeds compares rate
        /// currencies against it to decide whether conversion is needed.
        /// </summary>
        private string _groupCurrency;
        /// <summary>
        /// Accrual amount already converted to the group currency by IsFreightAccrualExceeds;
        /// GoNext compares it with the freight limit.
        /// </summary>
        private decimal _freightAccruals;
        /// <summary>
        /// Authorisation flag from GetReqFoAuth; it stays null until a response arrives, and only a
        /// value of true turns on the important message and the limit check in GoNext.
        /// </summary>
        private bool? _reqFoAuth;
        private bool _viewImportantMessage;
        /// <summary>
        /// Set only by the constructor that takes an index, from the global ClientBasedSupplier
        /// setting, and passed on to the company lookup parameters.
        /// </summary>
        private bool _clientBasedSupplier;

        #endregion "Private variables"

        #region "Public properties"

        #region "Freight Accrual Amount"
        /// <summary>
        /// Set only by IsFreightAccrualExceeds, so it shows 0 whenever no exchange rate matched the
        /// selected currency.
        /// </summary>
        public decimal FreightAccruals
        {
            get { return _freightAccruals; }
            set
            {
                Set(() => FreightAccruals, ref _freightAccruals, value);
            }
        }
        #endregion

        #region "ViewImportantMessage"
        public bool ViewImportantMessage
        {
            get { return _viewImportantMessage; }
            set { Set(() => ViewImportantMessage, ref _viewImportantMessage, value); }
        }
        #endregion

        #region "Freight Currency"
        private CompanyLookupControlViewModel _companyLookup;
        public CompanyLookupControlViewModel CompanyLookup
        {
            get { return _companyLookup; }
            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }

        /// <summary>
        /// Currencies the selected carrier can be paid in, loaded by GetDeliveryAddressesByCompany.
        /// </summary>
        private List<CmpCurrDetail> _currencyList;
        public List<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                // Set returns true only when the reference changes, so rates are refetched for
                // each newly assigned list but not when the same list is cleared in place.
                if (Set(() => CurrencyList, ref _currencyList, value))
                {
                    _ = GetCurrencyRates(CurrencyList);
                }
            }
        }

        private CmpCurrDetail _selectedCurrency;
        public CmpCurrDetail SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                // When SharedData or its Entity is null, the new currency is kept only on this
                // step and is not pushed into SharedData.
                if (Set(() => SelectedCurrency, ref _selectedCurrency, value))
                {
                    if (SharedData != null && SharedData.Entity != null)
                    {
                        SharedData.FreightCarrierCurrencyId = SelectedCurrency?.CurId;
                        SharedData.Currency = SelectedCurrency;

                        // Rechecks the freight limit at once, because the conversion depends on
                        // which currency the accrual amount is entered in.
                        IsFreightAccrualExceeds();
                    }
                }
            }
        }
        #endregion

        #region "Freight Carrier"
        private DeliveryAddressDetailsViewModel _selectedCarrier;
        public DeliveryAddressDetailsViewModel SelectedCarrier
        {
            get { return _selectedCarrier; }
            set
            {
                // Clearing the carrier (null) also clears the carrier and its company id in
                // SharedData, through the null-conditional access.
                if (Set(() => SelectedCarrier, ref _selectedCarrier, value))
                {
                    SharedData.FreightCarrierCompanyId = SelectedCarrier?.Entity?.CmpId;
                    SharedData.FreightCarrier = SelectedCarrier;
                }
            }
        }
        #endregion

        #region "Transport Mode"

        /// <summary>
        /// Filled once by GetTransportModesAsync and written to the field directly, so
        /// TransportModeList raises no change notification when the list arrives.
        /// </summary>
        private List<Lookup> _transportModeList;
        public List<Lookup> TransportModeList
        {
            get { return _transportModeList; }
        }

        private Lookup _selectedTransportMode;
        public Lookup SelectedTransportMode
        {
            get { return _selectedTransportMode; }
            set
            {
                Set(() => SelectedTransportMode, ref _selectedTransportMode, value);
            }
        }

        #endregion

        #region "Show Alert for Freight Accrual"
        private bool _showAlertForFreightAccrual;
        public bool ShowAlertForFreightAccrual
        {
            get { return _showAlertForFreightAccrual; }
            set
            {
                Set(() => ShowAlertForFreightAccrual, ref _showAlertForFreightAccrual, value);
            }
        }

        #endregion

        #region "Is FO Required Accrual Validation"
        private bool _isRequiredAccrualValidation;
        public bool IsRequiredAccrualValidation
        {
            get { return _isRequiredAccrualValidation; }
            set
            {
                Set(() => IsRequiredAccrualValidation, ref _isRequiredAccrualValidation, value);
            }
        }
        #endregion
        #endregion "Public Properties"

        #region "Private Variables"
        /// <summary>
        /// Exchange rates, effective at the time of loading, for the currencies in CurrencyList;
        /// IsFreightAccrualExceeds reads them.
        /// </summary>
        private List<CurrencyHistoryDetail> _currencyRate;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Runtime constructor. It sets up the carrier lookup limited to purchaser companies, with
        /// currency shown and credit hidden, and wires its selection callback.
        /// </summary>
        public CreateFreightOrderCarrierOrderDetailsViewModel(INavigationContext context,
                                                       Action raiseCommandChangesAction,
                                                       CreateFreightOrderInputViewModel sharedData) : base(context, "Order Details",
                                                                                                    raiseCommandChangesAction,
                                                                                                    sharedData)
        {
            CompanyLookupParameters freightCarrierParam = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Purchaser },
                ShowCurrency = true,
                ShowCredit = false,
            };

            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, freightCarrierParam, CompanyLookup_SelectedItemChanged);

            if (SharedData != null)
            {
                SharedData.OrderTitle = "Freight Order";
                // The freight code lookup lives on SharedData rather than on this step, so later
                // steps and GoNext read the chosen account from there.
                SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(context, SharedData.FreightCodeLookup_SelectedItemChanged
                                                                                       , SharedData.VesselId, SharedData.AccountingCompanyId);
            }

            // Fire-and-forget load of transport modes; the constructor does not wait, so the list
            // may still be empty when the step first shows.
            _ = GetTransportModesAsync();

            // Any command change raised by the shared wizard data re-runs the accrual check;
            // Cleanup removes this handler again.
            SharedData.RaiseCommandChanges += IsFreightAccrualExceeds;
        }

        /// <summary>
        /// Same setup as the constructor above, but also reads the client-based supplier setting
        /// into the lookup parameters and passes the step index to the base class.
        /// </summary>
        public CreateFreightOrderCarrierOrderDetailsViewModel(INavigationContext context,
                                               Action raiseCommandChangesAction,
                                               CreateFreightOrderInputViewModel sharedData,
                                               int index) : base(context, "Order Details",
                                                             raiseCommandChangesAction,
                                                             sharedData,
                                                             index)
        {
            _clientBasedSupplier = VMService.ModuleService.GlobalSettings != null && VMService.ModuleService.GlobalSettings.ClientBasedSupplier ? true : false;

            CompanyLookupParameters freightCarrierParam = new CompanyLookupParameters()
            {
                CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Purchaser },
                ShowCurrency = true,
                ShowCredit = false,
                ClientBasedSupplier = _clientBasedSupplier ? true : false
            };

            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, freightCarrierParam, CompanyLookup_SelectedItemChanged);

            if (SharedData != null)
            {
                SharedData.OrderTitle = "Freight Order";
                SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(context, SharedData.FreightCodeLookup_SelectedItemChanged
                                                                                       , SharedData.VesselId, SharedData.AccountingCompanyId);
            }

            _ = GetTransportModesAsync();

            SharedData.RaiseCommandChanges += IsFreightAccrualExceeds;
        }


        /// <summary>
        /// Parameterless constructor for the designer. It builds sample data only when
        /// IsInDesignMode is true and passes a design navigation context and no shared data to the
        /// base class.
        /// </summary>
        public CreateFreightOrderCarrierOrderDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Order Details", null, null)
        {
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    SharedData.OrderTitle = "Freight Order";
                    SharedData.FreightCodeLookup = new AccountCodeLookupControlViewModel(NavigationContext, SharedData.FreightCodeLookup_SelectedItemChanged,
                                                                                           "GLAS0001", "3487");
                    SharedData.FreightCodeLookup.SelectedItem = new BaseScrollItem<AccountLookupWrapper>()
                    { Entity = new AccountLookupWrapper(new Lookup() { Description = "FREIGHT", Identifier = "7043800" }) };

                    SharedData.OrderNotes = "Freight Order Notes";
                    SharedData.FreightCarrierAccrualAmount = 100;
                }

                CompanyLookupParameters freightCarrierParam = new CompanyLookupParameters()
                {
                    SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = "GLAS00034329", CompanyName = "Sample Freight Carrier Ltd." }),
                    CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Purchaser },
                    ShowCurrency = false,
                    ShowCredit = false,
                };

                CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, freightCarrierParam);
                CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = "GLAS00034329", CompanyName = "Sample Freight Carrier Ltd." });

                SelectedCurrency = new CmpCurrDetail() { CurId = "USD" };
                CurrencyList = new List<CmpCurrDetail>() { SelectedCurrency };

                SelectedCarrier = new DeliveryAddressDetailsViewModel(new DeliveryAddressDetails()
                {
                    Company = new CompanyEntityDetails() { CmpName = "Sample Freight Carrier Ltd." },
                                    DeaAddr = "1 Sample Street",
                                    DeaTown = "Sampleton",
                                    DeaState = "Sample State",
                                    DeaPostCode = "00000",
                                    CntId = "USA",
                                    Country = new CountryEntityDetails() { CntId = "USA", CntNatDesc = "United States" },
                                    DeaTelephone = "0000000000",
                                    DeaFax = "0000000001",
                                    DeaEmail = "info@carrier.example"
                }, NavigationContext);
            }
        }

        #endregion
        #region "Get Default Freight Code"
        /// <summary>
        /// Asks the service for the vessel's default freight code and selects it in the shared
        /// freight code lookup. If there is no vessel id, no result, or the call is cancelled, the
        /// lookup selection is set to null.
        /// </summary>
        private async Task GetDefaultFreightCode()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            Lookup defaultFreightCode = null;
            try
            {
                if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.VesselId))
                {
                    defaultFreightCode = await VMService.DataService.PurchasingDataserviceAPI.GetDefaultFreightCodeByVessel(new GetDefaultFreightCodeByVesselRequest { VesselId = SharedData.VesselId, CoyId = SharedData.AccountingCompanyId }, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //ignore
            }
            if (SharedData != null)
            {
                // A null result clears any earlier selection, so the freight code shown always
                // matches the current vessel.
                SharedData.FreightCodeLookup.SelectedItem = defaultFreightCode != null ? new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(defaultFreightCode) } : null;
            }

            RemoveIsBusy();
        }
        #endregion

        #region GetDefaultFreightCarrier

        /// <summary>
        /// Preselects the vessel's default carrier in the company lookup. It does nothing unless
        /// both the vessel id and the accounting company id are filled in, and leaves the lookup
        /// unchanged if the call is cancelled or returns nothing.
        /// </summary>
        private async Task GetDefaultFreightCarrier()
        {
            if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.VesselId) && !String.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();

                //A new cancelation token is created every time an asynchronous operation is started
                //it is the user's responsibility to Release the current cancelation token, when the
                //application leaves the ViewModel and when there are no active asynchornous operations
                var cancelToken = CreateCurrentCancelationToken();

                DefaultFreightCarrierResponse response = null;
                try
                {
                    response = await VMService.DataService.SSVesselPurchasingAPI.GetDefaultFreightCarrier(SharedData.AccountingCompanyId, SharedData.VesselId, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //OperationCanceledException the Task is created with a cancelation token and the Task that created the cancelation token is no longer in focus
                    //we also want to ensure that the exception does not cause a fault
                    //ignore and do not throw an the exception up to not notify the user
                    //this exception exists so that the underlying tasks can determine if they have been altered to cancelling via await Task.Run(() => { }, token)
                }

                if (response != null)
                {
                    // The lookup gets a new item built from only the returned company id and name.
                    CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse() { CompanyId = response.CmpId, CompanyName = response.CmpName });
                }
                RemoveIsBusy();
            }
        }
        #endregion



        #region "Freight Carrier - Company Lookup: Selected Item Changed"

        /// <summary>
        /// Callback from the carrier lookup. The previous carrier is always cleaned up first, even
        /// when the new selection is null, so a stale address never stays paired with a different
        /// company.
        /// </summary>
        public void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            CleanSelectedCarrier();

            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (!string.IsNullOrEmpty(selectedItem.Entity.CompanyId))
                {
                    // Not awaited: the addresses and currencies arrive later and update the bound
                    // properties when they do.
                    _ = GetDeliveryAddressesByCompany(selectedItem.Entity.CompanyId);
                }
            }
        }

        /// <summary>
        /// Loads the company's delivery addresses, makes the first one the carrier, resets the
        /// currency choice and then loads the carrier's currency list. All steps share one
        /// cancellation token, and busy state wraps the whole sequence.
        /// </summary>
        private async Task GetDeliveryAddressesByCompany(string companyId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            //A new cancelation token is created every time an asynchronous operation is started
            //it is the user's responsibility to Release the current cancelation token, when the
            //application leaves the ViewModel and when there are no active asynchornous operations
            var cancelToken = CreateCurrentCancelationToken();

            List<DeliveryAddressDetails> deliveryAddressList = null;
            try
            {
                deliveryAddressList = await VMService.DataService.PurchasingDataserviceAPI.GetDeliveryAddressDetailsByCompany(companyId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //OperationCanceledException the Task is created with a cancelation token and the Task that created the cancelation token is no longer in focus
                //we also want to ensure that the exception does not cause a fault
                //ignore and do not throw an the exception up to not notify the user
                //this exception exists so that the underlying tasks can determine if they have been altered to cancelling via await Task.Run(() => { }, token)
            }

            if (deliveryAddressList != null && deliveryAddressList.Any())
            {
                // A view model is built for every returned address, but only the first becomes
                // SelectedCarrier; with no addresses the carrier stays null from
                // CleanSelectedCarrier.
                SelectedCarrier = new List<DeliveryAddressDetailsViewModel>(deliveryAddressList.Select(address => new DeliveryAddressDetailsViewModel(address, NavigationContext))).FirstOrDefault();
            }

            if (CurrencyList != null)
            {
                // Cleared in place, which goes around the setter and so fetches no rates; the old
                // currencies simply disappear before the new list is assigned.
                CurrencyList.Clear();
            }

            if (SelectedCurrency != null)
            {
                // Resetting the currency also clears the currency id in SharedData, so the user
                // must choose again for the new carrier.
                SelectedCurrency = null;
            }

            // Currencies are only fetched when an address was found and it has a company id.
            if (SelectedCarrier != null && SelectedCarrier.Entity != null && !string.IsNullOrEmpty(SelectedCarrier.Entity.CmpId))
            {
                if (CompanyLookup != null && CompanyLookup.SelectedItem != null && CompanyLookup.SelectedItem.Entity != null && !string.IsNullOrEmpty(CompanyLookup.SelectedItem.Entity.CompanyId))
                {
                    // Replaces the address's company details with just the name picked in the
                    // lookup.
                    SelectedCarrier.Entity.Company = new CompanyEntityDetails() { CmpName = CompanyLookup.SelectedItem.Entity.CompanyName };
                }

                try
                {
                    // Assigning through the setter with a new list reference also starts
                    // GetCurrencyRates for these currencies.
                    CurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { SelectedCarrier.Entity.CmpId }, cancelToken);

                }
                catch (OperationCanceledException)
                {
                    //ignore
                }

            }

            RemoveIsBusy();
        }

        #endregion

        #region "Get Transport Modes"
        /// <summary>
        /// Fetches transport modes once per instance; later calls find the field already filled and
        /// skip the service call.
        /// </summary>
        private async Task GetTransportModesAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            //A new cancelation token is created every time an asynchronous operation is started
            //it is the user's responsibility to Release the current cancelation token, when the
            //application leaves the ViewModel and when there are no active asynchornous operations
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                if (_transportModeList == null)
                {
                    _transportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //OperationCanceledException the Task is created with a cancelation token and the Task that created the cancelation token is no longer in focus
                //we also want to ensure that the exception does not cause a fault
                //ignore and do not throw an the exception up to not notify the user
                //this exception exists so that the underlying tasks can determine if they have been altered to cancelling via await Task.Run(() => { }, token)
            }

            RemoveIsBusy();
        }
        #endregion

        #region "Get Freight Limit"
        /// <summary>
        /// Freight limit for the vessel and accounting company. It is replaced on each successful
        /// load, so a null result from the service clears it, while a cancelled call keeps the
        /// previous value.
        /// </summary>
        private decimal? _freightLimit;
        private async Task GetFreightLimit()
        {

            // Both ids are needed by the service; without them the limit keeps its last value and
            // the accrual check and message stay off.
            if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && !String.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();

                var cancellationToken = CreateCurrentCancelationToken();

                try
                {
                    _freightLimit = await VMService.DataService.SSVesselPurchasingAPI.GetFreightLimit(SharedData.AccountingCompanyId, SharedData.VesselId, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    //ignore
                }
                finally
                {
                    // Busy state is removed in finally, so it is balanced even when the call
                    // throws.
                    RemoveIsBusy();
                }

                // SharedData only receives a limit that has a value; a null result leaves the
                // shared limit unchanged.
                if (_freightLimit.HasValue)
                {
                    SharedData.FreightLimit = _freightLimit;
                }
            }

        }
        #endregion

        /// <summary>
        /// The parameter shadows the property of the same name. It collects the distinct currency
        /// ids, for example EUR, EUR and USD become EUR and USD, and loads the rate effective now
        /// for each one. An empty or null list makes no call and keeps the earlier rates.
        /// </summary>
        private async Task GetCurrencyRates(List<CmpCurrDetail> CurrencyList)
        {
            List<string> currencyIds = new List<string>();

            if (CurrencyList != null && CurrencyList.Any())
            {
                currencyIds.AddRange(CurrencyList.Select(x => x.CurId).Distinct().ToList());

                AddIsBusy();
                ReleaseCurrentCancelationToken();

                var cancellationToken = CreateCurrentCancelationToken();

                try
                {
                    _currencyRate = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencyIds, DateTime.Now, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                    //ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Converts SharedData.AccrualAmount (0 when null) from the selected currency into the
        /// group currency and raises the alert when the result is above the freight limit. Nothing
        /// is changed unless a positive limit is loaded. If no rate matches the selected currency,
        /// the converted amount is 0. Example: amount 1000 in EUR, EUR rate 0.8, group currency
        /// USD: 1000 / 0.8 = 1250, which is above a limit of 1200, so the alert turns on.
        /// </summary>
        private void IsFreightAccrualExceeds()
        {
            if (SharedData != null)
            {
                if (_freightLimit.HasValue && _freightLimit.Value > 0)
                {
                    decimal groupCurrAmt = 0;
                    decimal selectedSupCurrAmt = SharedData.AccrualAmount ?? 0;
                    if (_currencyList != null && _currencyRate != null)
                    {
                        foreach (var item in _currencyRate)
                        {
                            if (SelectedCurrency != null && !string.IsNullOrWhiteSpace(SelectedCurrency.CurId))
                            {
                                // The amount is divided by the rate, so the rate is read as units
                                // of the selected currency per one unit of group currency; when
                                // the selected currency is the group currency, the amount is used
                                // as it is.
                                if (item.CurId == SelectedCurrency.CurId && item.CurId != _groupCurrency)
                                {
                                    groupCurrAmt = selectedSupCurrAmt / Convert.ToDecimal(item.CrhRate);
                                }
                                else if (item.CurId == SelectedCurrency.CurId && item.CurId == _groupCurrency)
                                {
                                    groupCurrAmt = selectedSupCurrAmt;
                                }
                            }

                        }
                    }
                    // Always written, so a failed match resets the displayed accrual to 0 rather
                    // than leaving an old value.
                    FreightAccruals = groupCurrAmt;

                    if (groupCurrAmt > _freightLimit)
                    {
                        ShowAlertForFreightAccrual = true;
                    }
                    else if (groupCurrAmt <= _freightLimit)
                    {
                        ShowAlertForFreightAccrual = false;
                    }
                }
            }
        }

        /// <summary>
        /// Adds two rules, keyed by property name, to the base rules: a currency with a non-blank
        /// id and a transport mode with a non-blank identifier are both required to pass the step.
        /// </summary>
        public override void AddStepValidations()
        {
            base.AddStepValidations();
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedCurrency), () =>
            {
                if (SelectedCurrency == null || (SelectedCurrency != null && String.IsNullOrWhiteSpace(SelectedCurrency.CurId)))
                { return "Currency is mandatory."; }

                return null;
            });
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedTransportMode), () =>
            {
                if (SelectedTransportMode == null || String.IsNullOrWhiteSpace(SelectedTransportMode.Identifier))
                { return "Transport mode is mandatory."; }
                return null;
            });
        }


        /// <summary>
        /// Runs when the step becomes active and only acts when SharedData and its Entity exist.
        /// The group currency, authorisation flag and freight limit are awaited first because the
        /// currency setter below triggers IsFreightAccrualExceeds, which needs all three.
        /// </summary>
        protected async override void OnSelected()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();

                // Both calls share this token; GetFreightLimit then releases it and creates its
                // own.
                await GetGroupCurrency(cancellationToken);
                await GetReqFoAuth(cancellationToken);

                await GetFreightLimit();


                // The accrual amount must be non-zero only when global settings exist and do not
                // allow a zero accrual.
                IsRequiredAccrualValidation = VMService.ModuleService.GlobalSettings == null || VMService.ModuleService.GlobalSettings.AllowZeroFOAccrual ? false : true;



                if (CurrencyList != null && CurrencyList.Any())
                {
                    // Restores the currency chosen on an earlier visit from the id kept in
                    // SharedData; if that id is not in the list, the selection becomes null.
                    SelectedCurrency = CurrencyList.Where(x => x.CurId == SharedData.FreightCarrierCurrencyId).FirstOrDefault();
                }

                if (SharedData.FreightCodeLookup != null)
                {

                    // The default freight code is reloaded when nothing is selected yet or the
                    // lookup still points at a different vessel; otherwise the code saved by
                    // GoNext is shown again.
                    if (SharedData.SelectedVessel != null && (SharedData.FreightCodeLookup.SelectedItem == null || SharedData.FreightCodeLookup.VesselId != SharedData.SelectedVessel.VesselId))
                    {
                        SharedData.FreightCodeLookup.VesselId = SharedData.SelectedVessel != null ? SharedData.SelectedVessel.VesselId : null;
                        SharedData.FreightCodeLookup.AccountingCompanyId = SharedData.SelectedVessel != null ? SharedData.SelectedVessel.AccountingCompanyId : null;
                        await GetDefaultFreightCode();
                    }
                    else
                    {
                        if (SharedData != null && SharedData.SelectedFreightCode != null)
                        {
                            SharedData.FreightCodeLookup.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(SharedData.SelectedFreightCode) };
                        }
                    }

                }

                // A default carrier is only looked up when the user has not picked a company yet,
                // so returning to the step does not overwrite their choice.
                if (CompanyLookup != null && CompanyLookup.SelectedItem == null)
                {
                    await GetDefaultFreightCarrier();
                }

                // Same condition as the limit flag in GoNext, apart from the amount comparison:
                // the message shows whenever authorisation applies and a positive limit exists.
                if (_reqFoAuth == true && _freightLimit != null && _freightLimit > 0)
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
        /// Uses the global GroupCurrency setting only if it is non-blank and appears among the
        /// identifiers returned by the currency lookup; otherwise it falls back to USD. On
        /// cancellation neither the field nor SharedData is changed.
        /// </summary>
        private async Task GetGroupCurrency(System.Threading.CancellationToken token)
        {
            try
            {
                List<Lookup> currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);

                if (currencies != null && currencies.Any() && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) && currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    _groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    _groupCurrency = "USD";
                }
                SharedData.GroupCurrency = _groupCurrency;

            }
            catch (OperationCanceledException)
            {
                //ignore
            }
        }
        /// <summary>
        /// Reads the authorisation flag for the current vessel and accounting company. It needs
        /// both ids, and it keeps the previous value when the call is cancelled or returns an empty
        /// list.
        /// </summary>
        private async Task GetReqFoAuth(System.Threading.CancellationToken token)
        {
            PurchSmartSplitApplicableVesReq request = new PurchSmartSplitApplicableVesReq();
            List<PurchSmartSplitApplicableVesRes> response = new List<PurchSmartSplitApplicableVesRes>();

            if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.VesselId) && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId))
            {
                request.CoyId = SharedData.AccountingCompanyId;
                request.VesId = SharedData.VesselId;

                try
                {
                    response = await VMService.DataService.PurchaseOrderAPI.getPurchSmartSplitApplicableVesselDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                    //ignore
                }
                if (response != null && response.Any())
                {

                    // Takes the flag from the first response entry only.
                    _reqFoAuth = response.Select(x => x.ReqFOAuth).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Uses the non-short-circuit operator so both the shared data and the step rules are
        /// always evaluated, and errors from both are shown at once.
        /// </summary>
        public override bool Validate()
        {
            var passValidationBaseCheck = SharedData.Validate();
            var passValiation = base.Validate();

            return passValidationBaseCheck & passValiation;
        }

        /// <summary>
        /// Copies this step's choices into SharedData before the wizard moves on: freight account
        /// and code, currency list, accrual amount, transport mode and the limit-exceeded flag.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.FreightAccountId = SharedData.FreightCodeLookup.SelectedItem.Entity.Identifier;
                SharedData.SelectedFreightCode = SharedData.FreightCodeLookup.SelectedItem != null && SharedData.FreightCodeLookup.SelectedItem.Entity != null && SharedData.FreightCodeLookup.SelectedItem.Entity.Entity != null ? SharedData.FreightCodeLookup.SelectedItem.Entity.Entity : null;
                // An existing currency list in SharedData is kept; this step's list is only used
                // when the shared one is null or empty.
                if (SharedData.FreightCarrierCurrencyList == null || !SharedData.FreightCarrierCurrencyList.Any())
                {
                    SharedData.FreightCarrierCurrencyList = CurrencyList;
                }


                SharedData.FreightCarrierAccrualAmount = SharedData.AccrualAmount ?? 0;
                SharedData.TransportMode = SelectedTransportMode != null && !String.IsNullOrWhiteSpace(SelectedTransportMode.Identifier) ? SelectedTransportMode.Identifier : null;

                // FreightAccruals holds the amount already converted to the group currency, so the
                // comparison uses the same currency as the limit; the converted amount is stored
                // only when the limit is exceeded.
                if (_reqFoAuth == true && _freightLimit != null && _freightLimit > 0 &&
                    _freightAccruals > _freightLimit)
                {
                    SharedData.IsFoLimitExceed = true;
                    SharedData.ConvertedFreightAccrualAmount = _freightAccruals;
                }
                else
                {
                    SharedData.IsFoLimitExceed = false;
                }
            }
        }


        /// <summary>
        /// Lets the old carrier view model clean itself up, then clears it through the setter so
        /// SharedData loses the carrier as well.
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
        /// Releases lookups, lists and the selected carrier, and detaches from
        /// SharedData.RaiseCommandChanges so the shared data no longer keeps this step alive.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyLookup != null)
            {
                CompanyLookup.Cleanup();
                CompanyLookup = null;
            }

            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                // Going through the setter with null starts GetCurrencyRates, which returns at
                // once for a null list.
                CurrencyList = null;
            }

            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }

            if (SelectedTransportMode != null)
            {
                SelectedTransportMode = null;
            }

            if (_currencyRate != null)
            {
                _currencyRate.Clear();
                _currencyRate = null;
            }

            CleanSelectedCarrier();
            // Clearing the currency through the setter also clears it in SharedData when
            // SharedData and its Entity are present.
            SelectedCurrency = null;

            SharedData.RaiseCommandChanges -= IsFreightAccrualExceeds;

            base.Cleanup();
        }
    }
    
}
