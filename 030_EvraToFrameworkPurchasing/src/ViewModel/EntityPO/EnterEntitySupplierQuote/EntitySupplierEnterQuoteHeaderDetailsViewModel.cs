/*
 * Drives the quote-header step of a wizard that enters a supplier's quote on an entity purchase
 * order, editing the shared quote detail reached as SharedData. The constructor fills in defaults
 * on that detail and starts an async load of spare part types, supplier currencies and countries.
 * Loaded lists are matched back to SharedData through its stored ids. Currency changes on
 * SharedData call back into OnSelectedSupplierCurrencyChanged through the CheckCurrency delegate,
 * which asks the purchasing data service whether the supplier already exists on the order with
 * that currency, then keeps or reverts the choice. The load and the check both use the base
 * class's current cancellation token and busy counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote
{
    public class EntitySupplierEnterQuoteHeaderDetailsViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        #region Fields
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private List<Lookup> _hazardousGoodsOptions;
        private List<Lookup> _countries;
        private Lookup _selectedCountry;
        private bool _isCurrencySupplierExist;
        private RelayCommand _checkSupplierCurrencyCommand;
        #endregion
        #region Properties

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        public List<Lookup> HazardousGoodsOptions
        {
            get { return _hazardousGoodsOptions; }
            set { Set(() => HazardousGoodsOptions, ref _hazardousGoodsOptions, value); }
        }

        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }
        /// <summary>
        /// The country id is written to SharedData.ExWorkCountryId only when Set reports a real
        /// change, and a null selection clears that id. Assigning an equal value writes nothing.
        /// </summary>
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    if (SharedData != null)
                    {
                        SharedData.ExWorkCountryId = SelectedCountry != null ? SelectedCountry.Identifier : null;
                    }
                }
            }
        }
        public bool IsCurrencySupplierExist
        {
            get { return _isCurrencySupplierExist; }
            set { Set(() => IsCurrencySupplierExist, ref _isCurrencySupplierExist, value); }
        }
        /// <summary>
        /// Returns the step's ID with a fixed suffix appended, so the value follows whatever ID the
        /// base class holds.
        /// </summary>
        public string EnterQuoteHazardousMaterials
        {
            get { return ID + "EnterQuoteHazardousMaterials"; }
        }
        /// <summary>
        /// The command is created on first access and then reused until Cleanup drops it.
        /// </summary>
        public RelayCommand CheckSupplierCurrencyCommand
        {
            get { return _checkSupplierCurrencyCommand ?? (_checkSupplierCurrencyCommand = new RelayCommand(CheckSupplierCurrency)); }
        }
        #endregion
        /// <summary>
        /// Builds the runtime step by normalising the passed quote detail before any loading
        /// starts, so later steps see usable numbers.
        /// </summary>
        public EntitySupplierEnterQuoteHeaderDetailsViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index) : base(context, "Quote Details", null, supplierOrderQuoteDetail, index)
        {
            if (HazardousGoodsOptions == null)
                HazardousGoodsOptions = new List<Lookup>();
            // The identifiers are bool.TrueString and bool.FalseString ("True" and "False"), so a
            // selection can be read back with bool.Parse.
            HazardousGoodsOptions.Add(new Lookup { Description = "Yes", Identifier = bool.TrueString });
            HazardousGoodsOptions.Add(new Lookup { Description = "No", Identifier = bool.FalseString });
            if (supplierOrderQuoteDetail != null && supplierOrderQuoteDetail.Entity != null)
            {
                // A missing or zero header MaxExWorkDays becomes 1. For example, null becomes 1
                // and 12 stays 12.
                if (supplierOrderQuoteDetail.MaxExWorkDays == null || supplierOrderQuoteDetail.MaxExWorkDays == 0)
                {
                    supplierOrderQuoteDetail.MaxExWorkDays = 1;
                }
                if (supplierOrderQuoteDetail.SupplierOrderLines != null && supplierOrderQuoteDetail.SupplierOrderLines.Any())
                {
                    foreach (BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel> poLine in supplierOrderQuoteDetail.SupplierOrderLines)
                    {
                        // Each line with an entity and a null or zero ExWorkDays is set to 1, the
                        // same floor the header gets. Null lines and lines without an entity are
                        // skipped.
                        if (poLine != null && poLine.Entity != null && (poLine.Entity.ExWorkDays == null || poLine.Entity.ExWorkDays == 0))
                        {
                            poLine.Entity.ExWorkDays = 1;
                        }
                    }
                }
                supplierOrderQuoteDetail.IsAddQuote = false;
                supplierOrderQuoteDetail.DiscountPercent = supplierOrderQuoteDetail.DiscountPercent.GetValueOrDefault(0M);
                supplierOrderQuoteDetail.DeliveryCost = supplierOrderQuoteDetail.DeliveryCost.GetValueOrDefault(0M);
                // Validity is the whole-day gap between the received date and the valid-till date,
                // with times of day dropped. For example, dates 14 days apart give 14. If either
                // date is missing the default is 30, and the double result is truncated to int.
                supplierOrderQuoteDetail.ValidForDays = (int)((supplierOrderQuoteDetail.Entity.QuoteValidTillDate != null && supplierOrderQuoteDetail.Entity.DateReceived != null)
                    ? (supplierOrderQuoteDetail.Entity.QuoteValidTillDate.Value.Date - supplierOrderQuoteDetail.Entity.DateReceived.Value.Date).TotalDays
                    : 30d);

                // Hooks currency changes on the detail to this step's check, so the detail can ask
                // whether a new currency is allowed before keeping it.
                supplierOrderQuoteDetail.CheckCurrency = new EntitySupplierOrderQuoteDetailViewModel.ChangeCurrency(OnSelectedSupplierCurrencyChanged);
                supplierOrderQuoteDetail.DateReceived = supplierOrderQuoteDetail.DateReceived ?? DateTime.Now;
            }
            if (!IsInDesignMode)
            {
                // The load is started and not awaited, so the constructor returns before the
                // dropdowns are filled.
                _ = FillDropdownsAsync();
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer. It supplies sample values only when
        /// IsInDesignMode is true and makes no service calls.
        /// </summary>
        public EntitySupplierEnterQuoteHeaderDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Quote Details", null, null, 1)
        {
            var x = 100;
            var y = 5;
            if (IsInDesignMode)
            {
                if (SharedData == null)
                {
                    // The design context passes no quote detail, so a fresh one is built here
                    // before the sample values are set on it.
                    SharedData = new EntitySupplierOrderQuoteDetailViewModel(new EntitySupplierOrderQuoteDetail(), NavigationContext, false);
                }
                SharedData.DeliveryCost = x;
                SharedData.DiscountPercent = y;
                SharedData.MaxExWorkDays = 15;
                SharedData.ValidForDays = 30;

                if (HazardousGoodsOptions == null)
                    HazardousGoodsOptions = new List<Lookup>();
                HazardousGoodsOptions.Add(new Lookup { Description = "Yes", Identifier = bool.TrueString });
                HazardousGoodsOptions.Add(new Lookup { Description = "No", Identifier = bool.FalseString });

                SharedData.Entity.SupplierName = "Arctic Tide Shipping Co. Ltd.";
                SharedData.Entity.SupplierReference = "5430110";
                SharedData.SupplierReference = "5430110";
                SharedData.SupplierCurrencyList = new List<CmpCurrDetail>();
                SharedData.SupplierCurrencyList.Add(new CmpCurrDetail { CurId = "EUR" });
                SharedData.Entity.CurrencyId = SharedData.SupplierCurrencyList.FirstOrDefault().CurId;
                SharedData.Entity.ExWorkLocation = "Mumbai";
                SharedData.CurrencyId = "EUR";
                SharedData.IsProformaRequested = true;
                SharedData.DateReceived = DateTime.Now;
                SharedData.IsHazardousGoods = true;

                if (SparePartTypeList == null)
                {
                    SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                }
                SparePartTypeList.Add(new SparePartType { SptId = "GLAS00000001", SptCode = "OEM", SptName = "Original Equipment Manufacturer" });
                SharedData.SelectedSparePartType = SparePartTypeList.FirstOrDefault<SparePartType>();
                SharedData.SparePartTypeId = SparePartTypeList.FirstOrDefault<SparePartType>().SptId;

                Countries = new List<Lookup>();
                Countries.Add(new Lookup() { Identifier = "IND", Description = "India" });
                SelectedCountry = Countries.FirstOrDefault();
            }
        }
        /// <summary>
        /// The command handler starts the async check and does not await it, so callers return at
        /// once.
        /// </summary>
        private void CheckSupplierCurrency()
        {
            _ = CheckCurrencyExist();
        }
        private async Task CheckCurrencyExist()
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                // Passing an empty string makes the request use SharedData.CurrencyId, the
                // currency already on the quote.
                await CheckCurrencySupplierExistOrNot("");
                if (IsCurrencySupplierExist)
                {
                    VMService.DialogService.Alert("Supplier with selected currency already exist.");
                }
            }
        }
        /// <summary>
        /// Does nothing when SharedData is null, because all three lookups read or write it.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            if (SharedData != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The three lookups load in parallel under one token. Cancellation of any of
                    // them is swallowed. RemoveIsBusy is in a finally block, so the busy counter
                    // is always released.
                    await Task.WhenAll(
                    GetSparePartTypes(cancelToken)
                    , GetCurrencyList(cancelToken)
                    , GetCountryList(cancelToken));
                }
                catch (OperationCanceledException) { } //Don't want to register OperationCanceledException as an error
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Replaces Countries with the service result, or with an empty list when nothing comes
        /// back.
        /// </summary>
        private async Task GetCountryList(CancellationToken cancelToken)
        {
            var countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            Countries = (countries != null && countries.Any()) ? countries.ToList() : new List<Lookup>();
            if (countries != null && countries.Any() && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.ExWorkCountryId))
            {
                // If no country matches the stored id, SelectedCountry becomes null. When it was
                // already null, Set reports no change and ExWorkCountryId is left untouched.
                SelectedCountry = countries.Where(country => country.Identifier == SharedData.ExWorkCountryId).FirstOrDefault();
            }
        }

        private async Task GetCurrencyList(CancellationToken cancelToken)
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                // Asks the accounts service for the currencies of just the quote's supplier, sent
                // as a one-element list.
                SharedData.SupplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { SharedData.SupplierCompanyId }, cancelToken);
            }
        }
        private async Task GetSparePartTypes(CancellationToken cancelToken)
        {
            var result = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(cancelToken);
            if (SparePartTypeList == null)
            {
                SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
            }

            // An empty or null result keeps whatever list is already there. Otherwise the old
            // items are cleaned up and cleared before the new ones are added.
            if (result != null && result.Any())
            {
                SparePartTypeList.CleanupItems();
                SparePartTypeList.Clear();
                SparePartTypeList.AddRange(result);
            }
            // Reselects the stored spare part type by SptId. If nothing matches, the selection on
            // SharedData becomes null.
            if (SparePartTypeList != null && SparePartTypeList.Any() && SharedData != null && !string.IsNullOrWhiteSpace(SharedData.SparePartTypeId))
            {
                SharedData.SelectedSparePartType = SparePartTypeList.Where(part => part.SptId == SharedData.SparePartTypeId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Returns true when the supplier does not already exist on the order with newCurrency. On
        /// false it sets IsInProcess and shows an alert.
        /// </summary>
        private async Task<bool> OnSelectedSupplierCurrencyChanged(string oldCurrency, string newCurrency)
        {
            var isCurrencyValid = true;
            if (SharedData != null && SharedData.Entity != null)
            {
                if (SharedData.SupplierCurrencyList != null && SharedData.SupplierCurrencyList.Any())
                {
                    // Before the existence check, CurrencyId is reset to the old currency. This
                    // keeps the check from running against a value that has not been accepted yet.
                    // CurrencyId becomes null when oldCurrency is not in SupplierCurrencyList.
                    SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (oldCurrency ?? "")).FirstOrDefault()?.CurId;
                }
                // The check with newCurrency decides validity through IsCurrencySupplierExist,
                // which the check resets to false before calling the service.
                await Task.WhenAll(CheckCurrencySupplierExistOrNot(newCurrency));
                if (IsCurrencySupplierExist)
                {
                    SharedData.IsInProcess = true;
                    VMService.DialogService.Alert("Supplier with selected currency already exist.");
                    isCurrencyValid = false;
                }
                else
                {
                    isCurrencyValid = true;
                }
                if (SharedData.SupplierCurrencyList != null && SharedData.SupplierCurrencyList.Any())
                {
                    if (!isCurrencyValid)
                    {

                        // On rejection the old currency is restored, or null when it is not in
                        // SupplierCurrencyList. On acceptance the new one is applied.
                        SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (oldCurrency ?? "")).FirstOrDefault()?.CurId;
                    }
                    else
                    {
                        // On acceptance, CurrencyId is taken from the matching entry in
                        // SupplierCurrencyList.
                        SharedData.CurrencyId = SharedData.SupplierCurrencyList.Where(cur => cur.CurId == (newCurrency ?? "")).FirstOrDefault().CurId;
                    }

                }
            }
            // Command states are refreshed on every path, including when SharedData is null and no
            // check ran.
            RaiseCommandChanges();
            return isCurrencyValid;
        }
        /// <summary>
        /// Runs the existence check under the busy counter. A cancelled request leaves
        /// IsCurrencySupplierExist at the false it was reset to.
        /// </summary>
        private async Task CheckCurrencySupplierExistOrNot(string newCurrency)
        {
            if (SharedData != null && SharedData.Entity != null)
            {
                AddIsBusy();
                try
                {
                    IsCurrencySupplierExist = false;
                    // This shares the base class's current-token slot with FillDropdownsAsync, so
                    // a check started during the load takes over that slot.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    var request = new CheckSupplierExistsInEntityPORequest();
                    // An empty or whitespace currency falls back to SharedData.CurrencyId. The
                    // SupplierOrderId is sent as SkipResponseSupplierId, so the quote being edited
                    // is presumably not counted against itself.
                    request.CurrencyId = string.IsNullOrWhiteSpace(newCurrency) ? SharedData.CurrencyId : newCurrency;
                    request.EntityPOAccountingCompanyId = SharedData.AccountingCompanyId;
                    request.EntityPOOrderNo = SharedData.OrderNumber;
                    request.SkipResponseSupplierId = SharedData.SupplierOrderId;
                    request.SupplierId = SharedData.SupplierCompanyId;
                    IsCurrencySupplierExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsInEntityPO(request, cancelToken);
                }
                catch (OperationCanceledException) { } //Don't want to register OperationCanceledException as an error
                finally
                {
                    RemoveIsBusy();
                }
            }

        }
        /// <summary>
        /// The non-short-circuit &amp; means base.Validate always runs, even when SharedData is
        /// missing or invalid, so both sides can report their errors.
        /// </summary>
        public override bool Validate()
        {
            return (SharedData != null && SharedData.Validate()) & base.Validate();
        }
        /// <summary>
        /// Moving forward only sets the supplier summary to visible on the shared detail.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.IsSupplierSummaryVisible = true;
            }
        }
        /// <summary>
        /// When an existing quote is edited (IsAddQuote false), both summaries are shown on
        /// entering the step. Then dirty tracking is started on the shared detail.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                if (!SharedData.IsAddQuote)
                {
                    SharedData.IsSupplierSummaryVisible = true;
                    SharedData.IsQuoteLineSummaryVisible = true;
                }
                SharedData.SetStartMarkDirty();
                if (SharedData.SupplierOrderLines != null && SharedData.SupplierOrderLines.Any())
                {
                    // The header maximum is the largest line ExWorkDays, with null entities and
                    // null values counting as 0. For example, lines with 3, null and 7 give 7.
                    SharedData.SetMaxExWorkDays(SharedData.SupplierOrderLines.Max(orderLine => (orderLine.Entity == null ? 0 : orderLine.Entity.ExWorkDays.GetValueOrDefault())));
                }
            }
            base.OnSelected();
        }

        /// <summary>
        /// Fields are cleared directly instead of through the properties, so Cleanup raises no
        /// property-change notifications.
        /// </summary>
        public override void Cleanup()
        {

            if (_hazardousGoodsOptions != null)
            {
                _hazardousGoodsOptions.Clear();
                _hazardousGoodsOptions = null;
            }
            if (_sparePartTypeList != null)
            {
                // Spare part types are cleaned up before the list is cleared and dropped, matching
                // how GetSparePartTypes replaces its items.
                _sparePartTypeList.Cleanup();
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }
            if (_countries != null)
            {
                _countries.Clear();
                _countries = null;
            }
            if (_selectedCountry != null)
            {
                _selectedCountry = null;
            }
            _checkSupplierCurrencyCommand = null;
            // Base cleanup runs last, after this step's own lists and command are released.
            base.Cleanup();
        }
    }
}
