/*
 * Runs the "Quote Details" step of a supplier-quote wizard, which edits the header fields of a
 * shared SupplierOrderQuoteDetailViewModel. The runtime constructor fills in missing values on the
 * shared quote, hooks in a currency check and a port lookup, and then starts FillDropdownsAsync.
 * That method loads the port requirement, spare part types, currencies, countries and inco terms
 * in parallel, and reselects any ids already stored on the quote. When the port or the currency
 * changes, a server check asks whether this supplier already exists on the order with that port
 * and currency; if it does, the previous value is restored and an alert is shown. OnSelected
 * recomputes the maximum ex-work days and re-registers the spare-part-type validation rule, and
 * Cleanup releases the lists and the port lookup.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    #region SupplierEnterQuoteHeaderDetailsViewModel

    /// <summary>
    /// Wizard step whose SharedData is the quote being edited; all loaded values are written back
    /// onto that shared object.
    /// </summary>
    public class SupplierEnterQuoteHeaderDetailsViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {

        #region Constructors

        /// <summary>
        /// Runtime constructor; orderType may be null, and the spare-part request and the labels
        /// then fall back to their non-Consumable, non-PO behaviour.
        /// </summary>
        public SupplierEnterQuoteHeaderDetailsViewModel(INavigationContext context, SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index, PurchaseOrderType? orderType)
            : base(context, "Quote Details", null, supplierOrderQuoteDetail, index)
        {
            // The Yes and No identifiers come from bool.ToString(), so they match the text form of
            // true and false.
            if (this.HazardousGoodsOptions == null) HazardousGoodsOptions = new List<Lookup>();

            HazardousGoodsOptions.Add(new Lookup() { Description = "Yes", Identifier = true.ToString() });
            HazardousGoodsOptions.Add(new Lookup() { Description = "No", Identifier = false.ToString() });

            _orderType = orderType;            

            if (supplierOrderQuoteDetail != null && supplierOrderQuoteDetail.Entity != null)
            {
                // A missing or zero maximum becomes 1, while any positive value is kept; for
                // example 0 becomes 1 and 7 stays 7.
                if (!supplierOrderQuoteDetail.MaxExWorkDays.HasValue || supplierOrderQuoteDetail.MaxExWorkDays == 0)
                    supplierOrderQuoteDetail.MaxExWorkDays = 1;

                // Default missing ex-workdays of the supplier order lines to 1

                if (supplierOrderQuoteDetail.SupplierOrderLines != null && supplierOrderQuoteDetail.SupplierOrderLines.Any())
                {
                    foreach (var orderLine in supplierOrderQuoteDetail.SupplierOrderLines)
                    {
                        // Null lines and lines without an entity are skipped, and only ex-work
                        // days that are null or 0 are raised to 1.
                        if (orderLine != null && orderLine.Entity != null && (!orderLine.Entity.ExWorkDays.HasValue || orderLine.Entity.ExWorkDays == 0))
                            orderLine.Entity.ExWorkDays = 1;
                    }
                }

                // Set false for IsAddQuote For Edit

                supplierOrderQuoteDetail.IsAddQuote = false;

                // Null discount, delivery and packaging costs become 0, and existing values, zero
                // included, are left as they are.
                supplierOrderQuoteDetail.DiscountPercent = supplierOrderQuoteDetail.DiscountPercent ?? 0;
                supplierOrderQuoteDetail.DeliveryCost = supplierOrderQuoteDetail.DeliveryCost ?? 0;
                supplierOrderQuoteDetail.PackagingCost = supplierOrderQuoteDetail.PackagingCost ?? 0;
                // Validity is the whole number of days between the received date and the
                // valid-till date, truncated by the int cast; for example a gap of 14.5 days gives
                // 14, and if either date is missing it gives 30.
                supplierOrderQuoteDetail.ValidForDays = supplierOrderQuoteDetail.Entity.QuoteValidTillDate != null && supplierOrderQuoteDetail.Entity.DateReceived != null ? (int)(supplierOrderQuoteDetail.Entity.QuoteValidTillDate.Value - supplierOrderQuoteDetail.Entity.DateReceived.Value).TotalDays : 30;
                // Hooks OnSelectedSupplierCurrencyChanged into the quote as its currency check, so
                // a rejected currency can be rolled back in this step.
                supplierOrderQuoteDetail.CheckCurrency = OnSelectedSupplierCurrencyChanged;
                // A quote with no received date gets the current local time.
                supplierOrderQuoteDetail.DateReceived = supplierOrderQuoteDetail.DateReceived != null ? supplierOrderQuoteDetail.DateReceived.GetValueOrDefault() : DateTime.Now;

                // The port lookup starts with no selection, is scoped to the quote's vessel, and
                // reports changes through OnPortChanged.
                PortLookupControl = new PortLookupControlViewModel(context, null, supplierOrderQuoteDetail.VesselId, OnPortChanged);

                // The stored port is shown only when a port id exists, and it is rebuilt from the
                // id, name and country code kept on the quote.
                if (!string.IsNullOrWhiteSpace(supplierOrderQuoteDetail.SupplierOrderPortId))
                    PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail
                    {
                        PortIdentifier = supplierOrderQuoteDetail.SupplierOrderPortId,
                        PortName = supplierOrderQuoteDetail.SupplierOrderPortName,
                        CountryCode = supplierOrderQuoteDetail.PortCountryCode
                    });
            }
            if (!IsInDesignMode)
            {
                // The load is started but not awaited, so the constructor returns while the
                // lookups are still loading.
                var fillDropDown = FillDropdownsAsync();
            }
        }

        /// <summary>
        /// Parameterless constructor built on the design navigation context; it fills sample values
        /// only when IsInDesignMode is true.
        /// </summary>
        public SupplierEnterQuoteHeaderDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Quote Details", null, null, 1)
        {
            int deliveryCost = 100;
            int discount = 5;
            if (IsInDesignMode)
            {
                if (SharedData == null)
                {
                    // Creates an empty quote when the base class has not supplied shared data, so
                    // the sample assignments below have a target.
                    SharedData = new SupplierOrderQuoteDetailViewModel(new SupplierOrderQuoteDetail(), NavigationContext, false);
                }

                SharedData.DeliveryCost = deliveryCost;
                SharedData.DiscountPercent = discount;
                SharedData.MaxExWorkDays = 15;
                SharedData.ValidForDays = 30;

                if (this.HazardousGoodsOptions == null) HazardousGoodsOptions = new List<Lookup>();
                HazardousGoodsOptions.Add(new Lookup() { Description = "Yes", Identifier = true.ToString() });
                HazardousGoodsOptions.Add(new Lookup() { Description = "No", Identifier = false.ToString() });

                SharedData.Entity.SupplierName = "Arctic Tide Shipping Co. Ltd.";
                SharedData.Entity.SupplierReference = "5430110";
                SharedData.SupplierReference = "5430110";
                SharedData.SupplierCurrencyList = new List<CmpCurrDetail>();
                SharedData.SupplierCurrencyList.Add(new CmpCurrDetail() { CurId = "EUR" });
                SharedData.Entity.CurrencyId = SharedData.SupplierCurrencyList.FirstOrDefault().CurId;
                SharedData.Entity.ExWorkLocation = "Mumbai";
                SharedData.CurrencyId = "EUR";
                SharedData.IsProformaRequested = true;
                SharedData.DateReceived = DateTime.Now;

                // The lookup is created with a sample port, and the selection is then set again
                // below, so a lookup that already exists also shows it.
                if (PortLookupControl == null)
                {
                    PortLookupControl = new PortLookupControlViewModel(NavigationContext, new PortLookupWrapper(new PortDetail()
                    {
                        PortIdentifier = "GLAS001",
                        PortName = "Port1",
                        CountryCode = "CAN",
                        CountryName = "Canada"
                    }), null, null);
                }
                PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail()
                {
                    PortIdentifier = "GLAS001",
                    PortName = "Port1",
                    CountryCode = "CAN",
                    CountryName = "Canada"
                });

                SharedData.IsHazardousGoods = true;

                if (SparePartTypeList == null) SparePartTypeList = new List<SparePartType>();
                SparePartTypeList.Add(new SparePartType() { SptId = "GLAS00000001", SptCode = "OEM", SptName = "Original Equipment Manufacturer" });
                SharedData.SelectedSparePartType = SparePartTypeList.FirstOrDefault();
                SharedData.SparePartTypeId = SparePartTypeList.FirstOrDefault().SptId;
                this.Countries = new List<Lookup>();
                Countries.Add(new Lookup()
                {
                    Identifier = "IND",
                    Description = "India"
                });

                // Countries has just been assigned, so the first sample country is always selected
                // here.
                if (this.Countries != null)
                {
                    SharedData.SelectedCountry = this.Countries.FirstOrDefault();
                }
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the inco terms and then selects the one whose ItsId equals the quote's Its_Id.
        /// </summary>
        private async Task GetIncoTermDetail(CancellationToken token)
        {
            // The list is reset to empty before the call, so bindings show no stale terms while
            // the request runs.
            IncoTermList = new List<PurchaseIncoTermResponse>();
            AddIsBusy();
            try
            {
                // A cancelled request leaves the list empty, and the busy count is released in the
                // finally block either way.
                IncoTermList = await VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTerm(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // With no loaded list or no stored Its_Id the selection is cleared; a stored id with
            // no matching term also ends as null through FirstOrDefault.
            if (IncoTermList != null && SharedData != null && SharedData.Its_Id != null)
            {
                SharedData.SelectedIncoTerm = IncoTermList.Where(x => x.ItsId == SharedData.Its_Id).FirstOrDefault();
            }
            else {
                SharedData.SelectedIncoTerm = null;
            }
        }

        /// <summary>
        /// Command handler that starts CheckPortCurrencyExist without awaiting it, because
        /// RelayCommand takes a synchronous action.
        /// </summary>
        private void CheckSupplierPortCurrencyCombination()
        {
            var assignPortAndCurrency = CheckPortCurrencyExist();
        }

        private void NavigateToDGGuidanceDocument()
        {
            // Opens the dangerous-goods guidance documents of the Suppliers submodule for this
            // record's ID as a popup with the add button hidden.
            MarineDocumentMaintainerNavigationParameter parameter = new MarineDocumentMaintainerNavigationParameter()
            {
                ParentId = ID,
                SubModuleId = SubModule.Suppliers.GetKeyValue(),
                DocumentCategoryTypeId = DocumentCategoryType.DGGuidanceDocument.GetKeyValue(),
                DocumentCategory = DocumentCategory.GeneralGuidance,
                PopupTitle = DocumentCategoryType.DGGuidanceDocument.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129"
            };

            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, parameter);
        }

        /// <summary>
        /// Port-change callback from the lookup. It saves the current port as OldPort before
        /// overwriting it, so CheckPortCurrencyExist can restore it later.
        /// </summary>
        private void OnPortChanged(PortLookupWrapper selectedItem)
        {
            if (SharedData != null)
            {
                // When no port is stored, OldPort keeps whatever value it had before and is not
                // cleared.
                if (!string.IsNullOrWhiteSpace(SharedData.SupplierOrderPortId))
                    SharedData.OldPort = new PortLookupWrapper(

                     new PortDetail
                     {
                         PortIdentifier = SharedData.SupplierOrderPortId,
                         PortName = SharedData.SupplierOrderPortName,
                         CountryCode = SharedData.PortCountryCode
                     });

                if (selectedItem != null && selectedItem.Entity != null)
                {
                    SharedData.PortCountryCode = selectedItem.Entity.CountryCode;
                    SharedData.SupplierOrderPortId = selectedItem.Entity.PortIdentifier;
                    SharedData.SupplierOrderPortName = selectedItem.Entity.PortName;
                }
                else
                {
                    // A null selection, or one without an entity, clears all three port fields
                    // together so they never disagree.
                    SharedData.PortCountryCode = null;
                    SharedData.SupplierOrderPortId = null;
                    SharedData.SupplierOrderPortName = null;
                }
            }
        }

        /// <summary>
        /// Runs the duplicate check with the quote's current currency, since the empty argument
        /// makes the request use SharedData.CurrencyId.
        /// </summary>
        private async Task CheckPortCurrencyExist()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                await CheckPortCurrencySupplierCombinationExistOrNot("");
                if (IsPortCurrencySupplierCombinationExist)
                {
                    // On a duplicate the port fields go back to OldPort, or are cleared if no
                    // earlier port was saved.
                    if (SharedData.OldPort != null && SharedData.OldPort.Entity != null)
                    {
                        SharedData.PortCountryCode = SharedData.OldPort.Entity.CountryCode;
                        SharedData.SupplierOrderPortId = SharedData.OldPort.Entity.PortIdentifier;
                        SharedData.SupplierOrderPortName = SharedData.OldPort.Entity.PortName;
                    }
                    else
                    {
                        SharedData.PortCountryCode = null;
                        SharedData.SupplierOrderPortId = null;
                        SharedData.SupplierOrderPortName = null;
                    }

                    // Keeps the lookup's displayed selection in line with the restored port
                    // fields.
                    PortLookupControl.SelectedItem = SharedData.OldPort;

                    VMService.DialogService.Alert("Supplier with selected port and currency already exist.");
                }
            }
        }

        /// <summary>
        /// Loads every dropdown under one fresh cancellation token and holds the busy indicator
        /// until all five tasks finish.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            if (SharedData != null)
            {
                // Releases the previous token before creating a new one;
                // CheckPortCurrencySupplierCombinationExistOrNot uses the same current-token slot.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The five loads run concurrently and each writes its own property, and
                    // cancellation of any of them is swallowed below.
                    await Task.WhenAll(CheckPortRequiredForSupplier(SharedData.SupplierCompanyId, cancelToken),
                        GetSparePartTypes(cancelToken), GetCurrencyList(cancelToken),
                        GetCountryList(cancelToken), GetIncoTermDetail(cancelToken));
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

        private async Task CheckPortRequiredForSupplier(string supplierIdentifier, CancellationToken cancelToken)
        {
            // Goes through the IsPortRequired setter, which also copies the value onto SharedData.
            IsPortRequired = await VMService.DataService.PurchasingDataserviceAPI.CheckPortRequiredForSupplier(supplierIdentifier, cancelToken);
        }

        private async Task GetCountryList(CancellationToken cancelToken)
        {
            List<Lookup> countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);

            // A null or empty result becomes an empty list, so bindings never receive null from
            // here.
            Countries = (countries != null && countries.Any()) ? countries.ToList() : new List<Lookup>();
            // Reselects the stored ex-work country by Identifier; an id with no match sets the
            // selection to null.
            if (countries != null && countries.Any() && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.ExWorkCountryId))
            {
                SharedData.SelectedCountry = countries.Where(country => country.Identifier == SharedData.ExWorkCountryId).FirstOrDefault();
            }
        }

        private async Task GetCurrencyList(CancellationToken cancelToken)
        {
            // Asks only for the currencies of the quote's own supplier company, passed as a
            // one-item list.
            if (SharedData != null && SharedData.Entity != null)
                SharedData.SupplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { SharedData.SupplierCompanyId }, cancelToken);
        }

        private async Task GetSparePartTypes(CancellationToken cancelToken)
        {
            // The request carries a single order-type key, and PurchaseOrderType.Spares is used
            // when no order type was given.
            SparePartType request = new SparePartType()
            {
                OrderTypes = new List<string>() {
                                        _orderType.HasValue? (_orderType.Value.GetKeyValue()) 
                                        :(PurchaseOrderType.Spares.GetKeyValue())
                }
            };

            SparePartTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, cancelToken);

            // Reselects the stored spare part type by SptId; an id with no match leaves the
            // selection null.
            if (SparePartTypeList != null && SparePartTypeList.Any() && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.SparePartTypeId))
            {
                SharedData.SelectedSparePartType = SparePartTypeList.Where(part => part.SptId == SharedData.SparePartTypeId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Currency-change check that returns true to accept newCurrency and false to reject it,
        /// leaving CurrencyId on whichever currency won.
        /// </summary>
        private async Task<bool> OnSelectedSupplierCurrencyChanged(string oldCurrency, string newCurrency)
        {

            bool isCurrencyValid = true;
            if (SharedData != null && SharedData.Entity != null)
            {
                if (SharedData.SupplierCurrencyList != null && SharedData.SupplierCurrencyList.Any())
                {
                    // CurrencyId is first put back to the old currency, with null matched as an
                    // empty string, so it holds the last accepted value while the server check
                    // runs.
                    SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (oldCurrency ?? "")).FirstOrDefault().CurId;
                }

                // WhenAll over a single task behaves like awaiting it. The check is sent with
                // newCurrency, or with the stored CurrencyId when newCurrency is blank.
                await Task.WhenAll(CheckPortCurrencySupplierCombinationExistOrNot(newCurrency));
                if (IsPortCurrencySupplierCombinationExist)
                {
                    // On a duplicate the quote is flagged IsInProcess, the user is alerted, and
                    // the change is rejected.
                    SharedData.IsInProcess = true;
                    VMService.DialogService.Alert("Supplier with selected port and currency already exist.");
                    isCurrencyValid = false;
                }
                else
                {
                    isCurrencyValid = true;
                }

                // Settles CurrencyId on the old currency if the change was rejected and on the new
                // one if it was accepted; with an empty currency list CurrencyId is left
                // untouched.
                if (SharedData.SupplierCurrencyList != null && SharedData.SupplierCurrencyList.Any())
                {
                    if (!isCurrencyValid)
                    {
                        SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (oldCurrency ?? "")).FirstOrDefault().CurId;
                    }
                    else
                    {
                        SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (newCurrency ?? "")).FirstOrDefault().CurId;
                    }
                }
            }

            // Runs whether or not SharedData exists, and always before the result is returned.
            RaiseCommandChanges();
            return isCurrencyValid;
        }

        /// <summary>
        /// Asks the server whether this supplier already exists on the order with the given port
        /// and currency, and stores the answer in IsPortCurrencySupplierCombinationExist.
        /// </summary>
        private async Task CheckPortCurrencySupplierCombinationExistOrNot(string newCurrency)
        {

            if (SharedData != null && SharedData.Entity != null)
            {
                AddIsBusy();
                try
                {

                    // Resetting the flag first means a cancelled call leaves it false, so callers
                    // then treat the combination as new.
                    IsPortCurrencySupplierCombinationExist = false;

                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    var checkSupplierExistsInPORequest = new CheckSupplierExistsInPORequest();


                    // A blank argument falls back to the stored currency; CheckPortCurrencyExist
                    // relies on this by passing an empty string.
                    checkSupplierExistsInPORequest.CurrencyId = string.IsNullOrWhiteSpace(newCurrency) ? SharedData.CurrencyId : newCurrency;
                    checkSupplierExistsInPORequest.POAccountingCompanyId = SharedData.AccountingCompanyId;
                    checkSupplierExistsInPORequest.POOrderNo = SharedData.OrderNumber;
                    // A missing port is sent as an empty string rather than null.
                    checkSupplierExistsInPORequest.PortId = SharedData.SupplierOrderPortId ?? "";
                    // This quote's own SupplierOrderId is sent as SkipResponseSupplierId.
                    checkSupplierExistsInPORequest.SkipResponseSupplierId = SharedData.SupplierOrderId;
                    checkSupplierExistsInPORequest.SupplierId = SharedData.SupplierCompanyId;



                    IsPortCurrencySupplierCombinationExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInPO(checkSupplierExistsInPORequest, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                // The busy count is released after the call completes or after a caught
                // cancellation.
                RemoveIsBusy();
            }
        }

        #endregion

        #region Properties

        private List<PurchaseIncoTermResponse> _incoTermList;

        public List<PurchaseIncoTermResponse> IncoTermList
        {
            get { return _incoTermList; }
            set { Set(() => IncoTermList, ref _incoTermList, value); }
        }
        /// <summary>
        /// Set only in the runtime constructor; it drives the spare-part request,
        /// SparePartTypeLabel, IncoTermVisibile and the validation message.
        /// </summary>
        private PurchaseOrderType? _orderType;

        private List<SparePartType> _sparePartTypeList;
        public List<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }


        //Port DropDown List
        private PortLookupControlViewModel _portLookupControl;
        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        /// <summary>
        /// Written by CheckPortCurrencySupplierCombinationExistOrNot and read by its callers right
        /// after they await it.
        /// </summary>
        private bool _isPortCurrencySupplierCombinationExist = false;
        public bool IsPortCurrencySupplierCombinationExist
        {
            get { return _isPortCurrencySupplierCombinationExist; }
            set { Set(() => IsPortCurrencySupplierCombinationExist, ref _isPortCurrencySupplierCombinationExist, value); }
        }

        private List<Lookup> _hazardousGoodsOptions;
        public List<Lookup> HazardousGoodsOptions
        {
            get { return _hazardousGoodsOptions; }
            set { Set(() => HazardousGoodsOptions, ref _hazardousGoodsOptions, value); }
        }

        private List<Lookup> _countries;
        public List<Lookup> Countries
        {
            get
            {
                return _countries;
            }
            set
            {

                Set(() => Countries, ref _countries, value);
            }
        }

        private bool _isPortRequired;
        public bool IsPortRequired
        {
            get
            {
                return _isPortRequired;
            }
            set
            {
                // Set returns true only when the value actually changes, and only then is the new
                // value copied onto SharedData.
                if (Set(() => IsPortRequired, ref _isPortRequired, value))
                {
                    if (SharedData != null)
                    {
                        SharedData.IsPortRequired = IsPortRequired;
                    }
                    this.RaisePropertyChanged("IsPortRequired");
                }
            }
        }

        public string SparePartTypeLabel
        {
            get
            {
                // Consumable orders get the quality wording, and every other order type, null
                // included, gets the spare-parts wording.
                return _orderType == PurchaseOrderType.Consumable ? "Consumable Quality Required" : "Type of Spare Parts Supplied";
            }
        }

        public bool IncoTermVisibile
        {
            get
            {
                // Inco terms are shown only for the PO order type; a null order type hides them.
                return _orderType == PurchaseOrderType.PO ? true : false;
            }
        }
        #endregion

        #region Commands

        private RelayCommand _navigateToDGDocumentCommand;
        public RelayCommand NavigateToDGDocumentCommand
        {
            get
            {
                // Created on first access and then cached; Cleanup drops the cached command.
                return _navigateToDGDocumentCommand ?? (_navigateToDGDocumentCommand = new RelayCommand(NavigateToDGGuidanceDocument));
            }
        }

        private RelayCommand _checkSupplierPortCurrencyCombinationCommand;
        public RelayCommand CheckSupplierPortCurrencyCombinationCommand
        {
            get
            {
                return _checkSupplierPortCurrencyCombinationCommand ?? (_checkSupplierPortCurrencyCombinationCommand = new RelayCommand(CheckSupplierPortCurrencyCombination));
            }
        }



        #endregion

        #region Wizard

        public override bool Validate()
        {
            // The non-short-circuit & makes base.Validate run even when the quote fails, so both
            // sets of errors can surface together.
            return (SharedData != null && SharedData.Validate()) & base.Validate();
        }
        public override void GoNext()
        {
            // Moving on from this step makes the supplier summary visible.
            if (SharedData != null)
            {
                SharedData.IsSupplierSummaryVisible = true;
            }
        }

        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                // IsAddQuote is set to false by the runtime constructor, so an edited quote shows
                // both the supplier and quote-line summaries.
                if (!SharedData.IsAddQuote)
                {
                    SharedData.IsSupplierSummaryVisible = true;
                    SharedData.IsQuoteLineSummaryVisible = true;

                }

                SharedData.SetStartMarkDirty();

                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    // Takes the largest ex-work days across the lines, counting a null entity or
                    // null value as 0; for example lines with 3, 7 and null give 7.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault()));
                }


                if (SharedData != null && SharedData.ValidationRules != null)
                {
                    // Removing the rule before adding it keeps reselection of the step from
                    // registering the same key twice. The message reads "Consumable Quality is
                    // mandatory." for consumables and "Type of Spare Parts Supplied is mandatory."
                    // otherwise.
                    SharedData.ValidationRules.Remove(ObservableObject.GetPropertyName(() => SharedData.SelectedSparePartType));
                    SharedData.ValidationRules.Add(ObservableObject.GetPropertyName(() => SharedData.SelectedSparePartType), () => SharedData.SelectedSparePartType == null ? string.Format("{0} is mandatory.", _orderType == PurchaseOrderType.Consumable ? "Consumable Quality" : SparePartTypeLabel) : null);
                }
            }
            // The base selection logic runs after the shared quote has been prepared.
            base.OnSelected();
        }
        #endregion


        #region Cleanup

        /// <summary>
        /// Clears each list before dropping it and cleans up the port lookup, then calls the base
        /// cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (PortLookupControl != null)
            {
                PortLookupControl.Cleanup();
                PortLookupControl = null;
            }

            if (HazardousGoodsOptions != null)
            {
                HazardousGoodsOptions.Clear();
                HazardousGoodsOptions = null;
            }
            if (SparePartTypeList != null)
            {
                SparePartTypeList.Clear();
                SparePartTypeList = null;
            }

            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }

            // Uses the backing field directly, so the list is cleared without a property-changed
            // notification.
            if (_incoTermList != null)
            {
                _incoTermList.Clear();
                _incoTermList = null;
            }

            _navigateToDGDocumentCommand = null;
            _checkSupplierPortCurrencyCombinationCommand = null;
            base.Cleanup();
        }
        #endregion

    }

    #endregion
}
