/*
 * Runs the quote-details step of a supplier-quote wizard, editing the
 * SupplierOrderQuoteDetailViewModel held as SharedData. The main constructor fills defaults into
 * the quote and its lines and builds the port lookup. It then starts FillDropdownsAsync without
 * awaiting it, so the currency, country, spare-part-type and inco-term lists arrive after the
 * constructor returns. Those four loads run in parallel under one cancellation token. Each writes
 * its list into a bound property and, where SharedData already holds an identifier, picks the
 * matching entry back into SharedData. The port-required and country setters push their values
 * into SharedData, and Cleanup releases the lookup and lists when the step is torn down.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    public class ViewSupplierQuoteHeaderDetailsStepViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        private List<PurchaseIncoTermResponse> _incoTermList;
        /// <summary>
        /// Set once in the main constructor. It decides the spare-part label, whether the inco-term
        /// field shows, and which order type the spare-part request sends.
        /// </summary>
        private PurchaseOrderType? _orderType;
        private List<Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType> _sparePartTypeList;

        #region public

        #region Properties

        public List<PurchaseIncoTermResponse> IncoTermList
        {
            get { return _incoTermList; }
            set
            {
                Set(() => IncoTermList, ref _incoTermList, value);
            }
        }

        public List<Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set
            {
                Set(() => SparePartTypeList, ref _sparePartTypeList, value);
            }
        }

        private PortLookupControlViewModel _portLookupControl;

        public PortLookupControlViewModel PortLookupControl
        {
            get { return _portLookupControl; }
            set { Set(() => PortLookupControl, ref _portLookupControl, value); }
        }

        private bool _isPortCurrencySupplierCombinationExist;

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
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        private bool _isPortRequired;

        public bool IsPortRequired
        {
            get { return _isPortRequired; }
            set
            {
                // The value is copied into SharedData only when Set reports a change, so assigning
                // the same value again writes nothing.
                if (Set(() => IsPortRequired, ref _isPortRequired, value))
                {
                    if (SharedData != null)
                    {
                        SharedData.IsPortRequired = IsPortRequired;
                    }
                    RaisePropertyChanged("IsPortRequired");
                }
            }
        }

        private Lookup _selectedCountry;

        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Selecting a country stores its Identifier as the ex-works country, and a null
                // selection clears that id to null.
                if (Set(() => SelectedCountry, ref _selectedCountry, value)
                    && SharedData != null)
                {
                    SharedData.ExWorkCountryId = SelectedCountry?.Identifier;
                }
            }
        }

        public string SparePartTypeLabel
        {
            // Consumables orders get the quality label; every other order type, and a null order
            // type, gets the spare-parts label.
            get { return (_orderType == PurchaseOrderType.Consumables) ? "Consumable Quality Required" : "Type of Spare Parts Supplied"; }
        }

        public bool IncoTermVisibile
        {
            // Only Stores orders show the inco term; a null order type hides it.
            get { return _orderType == PurchaseOrderType.Stores; }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Builds the step for a live quote. Defaults are applied only when both the detail and its
        /// Entity are non-null, and the dropdown loads start only outside design mode.
        /// </summary>
        public ViewSupplierQuoteHeaderDetailsStepViewModel(INavigationContext context,
            SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index, PurchaseOrderType? orderType)
            : base(context, "Quote Details", null, supplierOrderQuoteDetail, index)
        {
            if (HazardousGoodsOptions == null)
            {
                HazardousGoodsOptions = new List<Lookup>();
            }
            HazardousGoodsOptions.Add(new Lookup() { Description = "Yes", Identifier = bool.TrueString });
            HazardousGoodsOptions.Add(new Lookup() { Description = "No", Identifier = bool.FalseString });
            if (supplierOrderQuoteDetail != null && supplierOrderQuoteDetail.Entity != null)
            {
                // A missing or zero maximum ex-works day count becomes 1; any other stored value
                // is kept.
                if (supplierOrderQuoteDetail.MaxExWorkDays == null || supplierOrderQuoteDetail.MaxExWorkDays == 0)
                {
                    supplierOrderQuoteDetail.MaxExWorkDays = 1;
                }
                if (supplierOrderQuoteDetail.SupplierOrderLines != null && supplierOrderQuoteDetail.SupplierOrderLines.Any())
                {
                    foreach (var line in supplierOrderQuoteDetail.SupplierOrderLines)
                    {
                        // Each line with a missing or zero ExWorkDays is raised to 1 as well. Null
                        // lines and lines without an Entity are skipped.
                        if (line != null && line.Entity != null && (line.Entity.ExWorkDays == null || line.Entity.ExWorkDays == 0))
                        {
                            line.Entity.ExWorkDays = 1;
                        }
                    }
                }
                supplierOrderQuoteDetail.IsAddQuote = false;
                supplierOrderQuoteDetail.DiscountPercent = supplierOrderQuoteDetail.DiscountPercent ?? 0;
                supplierOrderQuoteDetail.DeliveryCost = supplierOrderQuoteDetail.DeliveryCost ?? 0;
                supplierOrderQuoteDetail.PackagingCost = supplierOrderQuoteDetail.PackagingCost ?? 0;
                // Validity is the whole number of days between received and valid-till, truncated
                // by the int cast. For example, received on the 1st at noon and valid till the
                // 11th at midnight gives 9.5 days, which becomes 9. If either date is missing,
                // validity defaults to 30.
                supplierOrderQuoteDetail.ValidForDays = supplierOrderQuoteDetail.Entity.QuoteValidTillDate != null && supplierOrderQuoteDetail.Entity.DateReceived != null
                    ? (int)(supplierOrderQuoteDetail.Entity.QuoteValidTillDate.Value - supplierOrderQuoteDetail.Entity.DateReceived.Value).TotalDays : 30;
                // The received date falls back to the current local time when none is stored.
                supplierOrderQuoteDetail.DateReceived = supplierOrderQuoteDetail.DateReceived ?? DateTime.Now;
                PortLookupControl = new PortLookupControlViewModel(context, null, supplierOrderQuoteDetail.VesselId);
                // A stored port id is shown as the lookup's selection, built from the quote's own
                // port name and country code without a fresh port query.
                if (!string.IsNullOrWhiteSpace(supplierOrderQuoteDetail.SupplierOrderPortId))
                {
                    PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail()
                    {
                        PortIdentifier = supplierOrderQuoteDetail.SupplierOrderPortId,
                        PortName = supplierOrderQuoteDetail.SupplierOrderPortName,
                        CountryCode = supplierOrderQuoteDetail.PortCountryCode
                    });
                }
            }

            // Assigned after the defaults above but before the loads start, so GetSparePartTypes
            // sees the order type.
            _orderType = orderType;
            if (!IsInDesignMode)
            {
                // The task is kept in a local and not awaited, so the constructor returns while
                // the lists are still loading.
                var load = FillDropdownsAsync();
            }
        }

        /// <summary>
        /// Design-time constructor. It fills SharedData and the lists with fixed sample values so
        /// the view has content in a designer; outside design mode it sets nothing.
        /// </summary>
        public ViewSupplierQuoteHeaderDetailsStepViewModel()
            : base(NavigationContext.DesignContext(),
            "Quote Details", null, null, 1)
        {
            int cost = 100;
            int discount = 5;
            if (IsInDesignMode)
            {
                if (SharedData == null)
                {
                    SharedData = new SupplierOrderQuoteDetailViewModel(new SupplierOrderQuoteDetail(),
                        NavigationContext, false);
                }
                SharedData.DeliveryCost = cost;
                SharedData.DiscountPercent = discount;
                SharedData.MaxExWorkDays = 15;
                SharedData.ValidForDays = 30;

                if (HazardousGoodsOptions == null)
                {
                    HazardousGoodsOptions = new List<Lookup>();
                }
                HazardousGoodsOptions.Add(new Lookup() { Description = "Yes", Identifier = bool.TrueString });
                HazardousGoodsOptions.Add(new Lookup() { Description = "No", Identifier = bool.FalseString });

                SharedData.Entity.SupplierName = "Arctic Tide Shipping Co. Ltd.";
                SharedData.Entity.SupplierReference = "5430110";
                SharedData.SupplierReference = "5430110";
                SharedData.SupplierCurrencyList = new List<Contracts.Custom.Accounts.CmpCurrDetail>();
                SharedData.SupplierCurrencyList.Add(new Contracts.Custom.Accounts.CmpCurrDetail()
                {
                    CurId = "EUR"
                });
                // The sample currency list holds one entry, so FirstOrDefault here always finds
                // EUR.
                SharedData.Entity.CurrencyId = SharedData.SupplierCurrencyList.FirstOrDefault().CurId;
                SharedData.Entity.ExWorkLocation = "Mumbai";
                SharedData.CurrencyId = "EUR";
                SharedData.IsProformaRequested = true;
                SharedData.DateReceived = DateTime.Now;

                if (PortLookupControl == null)
                {
                    PortLookupControl = new PortLookupControlViewModel(base.NavigationContext, 
                        new PortLookupWrapper(new PortDetail(){PortIdentifier = "GLAS001", PortName = "Port1", CountryCode= "CAN", CountryName = "Canada" }));
                }
                PortLookupControl.SelectedItem = new PortLookupWrapper(new PortDetail()
                {
                    PortIdentifier = "GLAS001",
                    PortName = "Port1",
                    CountryCode = "CAN",
                    CountryName = "Canada"
                });
                SharedData.IsHazardousGoods = true;
                if (SparePartTypeList == null)
                {
                    SparePartTypeList = new List<Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType>();
                }
                SparePartTypeList.Add(new Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType() { SptId = "GLAS00000001", SptCode = "OEM", SptName = "Original Equipment Manufacturer" });
                SharedData.SelectedSparePartType = SparePartTypeList.FirstOrDefault();
                SharedData.SparePartTypeId = SparePartTypeList.FirstOrDefault().SptId;

                Countries = new List<Lookup>();
                Countries.Add(new Lookup()
                {
                    Identifier = "IND",
                    Description = "India"
                });
                // Goes through the SelectedCountry setter, so the sample country id is also
                // written into SharedData.
                SelectedCountry = Countries.FirstOrDefault();
            }
        }
        /// <summary>
        /// Loads the inco terms and reselects SharedData's stored term by ItsId. If nothing
        /// matches, or the stored id is null, the selection becomes null.
        /// </summary>
        private async Task GetIncoTermDetail(CancellationToken token)
        {
            // Resets to an empty list before the call. If the load is cancelled, the list stays
            // empty rather than keeping stale terms.
            IncoTermList = new List<PurchaseIncoTermResponse>();
            AddIsBusy();
            try
            {
                // Any fault other than cancellation passes out after RemoveIsBusy runs, so the
                // reselection below is skipped.
                IncoTermList = await VMService.DataService.PurchaseOrderAPI.getPurchaseIncoTerm(token);
            }
            catch (OperationCanceledException)
            {
                //ignore it
            }
            finally
            {
                RemoveIsBusy();
            }
            // With a null list, or a null SharedData.Its_Id, control falls to the else branch and
            // the selection is cleared.
            if (IncoTermList != null && SharedData != null && SharedData.Its_Id != null)
            {
                SharedData.SelectedIncoTerm = IncoTermList.Where(x => x.ItsId == SharedData.Its_Id).FirstOrDefault();
            }
            else
            {
                SharedData.SelectedIncoTerm = null;
            }
        }
        /// <summary>
        /// Does nothing when SharedData is null, so a step built with no quote detail loads no
        /// lists.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            if (this.SharedData != null)
            {
                // Releases any earlier token before creating a new one, so each run of the loads
                // has its own current token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // This busy mark wraps the whole group; GetIncoTermDetail adds and removes its own
                // mark inside it.
                AddIsBusy();
                try
                {
                    // The four loads run together and share one token. A cancelled load is
                    // ignored; any other fault passes out of this task after RemoveIsBusy runs.
                    await Task.WhenAll(new Task[] { GetSparePartTypes(cancelToken), GetCurrencyList(cancelToken), GetCountryList(cancelToken), GetIncoTermDetail(cancelToken) });
                }
                catch (OperationCanceledException)
                {
                    //ignore it
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fetches every country with empty filters. It replaces Countries whole, using an empty
        /// list when the result is null or empty.
        /// </summary>
        private async Task GetCountryList(CancellationToken cancelToken)
        {
            var countries = await VMService.DataService.SSSharedAPI
                .GetCountriesForLookup("", "", false, cancelToken);
            Countries = (countries != null && countries.Any())
                ? countries.ToList() : new List<Lookup>();

            // The country is reselected only when SharedData already holds a non-blank ex-works
            // country id. If that id is not in the list, SelectedCountry becomes null, and when
            // that is a change the setter writes null back to the id.
            if (countries != null && countries.Any() && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.ExWorkCountryId))
            {
                SelectedCountry = countries.Where(country => country.Identifier == SharedData.ExWorkCountryId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Replaces SharedData's currency list with the currencies for its supplier company. This
        /// is skipped when SharedData or its Entity is null.
        /// </summary>
        private async Task GetCurrencyList(CancellationToken cancelToken)
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                SharedData.SupplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(
                    new List<string>() { SharedData.SupplierCompanyId }, cancelToken);
            }
        }

        /// <summary>
        /// Loads spare-part types only when a spare-part type id is already stored. Otherwise
        /// SparePartTypeList keeps whatever it held.
        /// </summary>
        private async Task GetSparePartTypes(CancellationToken cancelToken)
        {
            if (SharedData != null && !(string.IsNullOrWhiteSpace(SharedData.SparePartTypeId)))
            {
                var request = new Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType();
                // Sends the key of the step's order type, or of NewParts when no order type was
                // given, together with the stored id.
                request.OrderTypes = new List<string>() { _orderType.HasValue ? _orderType.Value.GetKeyValue() : PurchaseOrderType.NewParts.GetKeyValue() };
                request.SptId = SharedData.SparePartTypeId;
                SparePartTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, cancelToken);
                if (SparePartTypeList != null && SparePartTypeList.Any())
                {
                    // Reselects the stored type by SptId, which gives null when the service list
                    // lacks it.
                    SharedData.SelectedSparePartType = SparePartTypeList.Where(part => part.SptId == SharedData.SparePartTypeId).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// Moving forward only marks the supplier summary as visible on the shared quote, and only
        /// when SharedData exists.
        /// </summary>
        public override void GoNext()
        {
            if (this.SharedData != null)
            {
                SharedData.IsSupplierSummaryVisible = true;
            }
        }
        /// <summary>
        /// Cleans up the port lookup before dropping it, and empties each list before nulling it.
        /// Base cleanup runs last.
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
            if (SelectedCountry != null)
            {
                SelectedCountry = null;
            }
            // The inco-term field is cleared directly rather than through IncoTermList, so no
            // property change is raised for it.
            if (_incoTermList != null)
            {
                _incoTermList.Clear();
                _incoTermList = null;
            }
            base.Cleanup();
        }
        #endregion Methods

        #endregion        
    }
}
