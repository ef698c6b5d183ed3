/*
 * Backs the quote-details step of the supplier quote wizard, editing an
 * EntitySupplierOrderQuoteDetailViewModel that is held as SharedData. The runtime constructor
 * fills in missing quote values on that object and builds the fixed Yes/No hazardous-goods
 * options. It then starts FillDropdownsAsync without awaiting it. That method loads spare part
 * types, supplier currencies and countries in parallel under one new cancellation token, and the
 * spare part and country loaders restore the matching selection from an id already held on the
 * shared data. Choosing a country writes its identifier back to the shared data, and GoNext and
 * Cleanup finish the step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    public class ViewEntitySupplierQuoteHeaderDetailsStepViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        /// <summary>
        /// Once created, this one instance is reused: later loads clear and refill it instead of
        /// assigning a new collection, so only the first creation raises a change for
        /// SparePartTypeList.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType> _sparePartTypeList;
        /// <summary>
        /// Yes/No pairs whose identifiers are bool.TrueString and bool.FalseString, which
        /// bool.Parse reads back as true and false.
        /// </summary>
        private List<DataServices.Shared.Contracts.Common.Lookup> _hazardousGoodsOptions;

        //Countries
        private List<DataServices.Shared.Contracts.Common.Lookup> _countries;
        /// <summary>
        /// Kept in step with SharedData.ExWorkCountryId by the SelectedCountry setter.
        /// </summary>
        private DataServices.Shared.Contracts.Common.Lookup _selectedCountry;

        public SpecialisedObservableCollection<EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        public List<DataServices.Shared.Contracts.Common.Lookup> HazardousGoodsOptions
        {
            get { return _hazardousGoodsOptions; }
            set { Set(() => HazardousGoodsOptions, ref _hazardousGoodsOptions, value); }
        }

        public List<DataServices.Shared.Contracts.Common.Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        public DataServices.Shared.Contracts.Common.Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Set returns true only when the value really changed, so assigning the same
                // lookup again does not touch the shared data.
                bool isChanged = Set(() => SelectedCountry, ref _selectedCountry, value);
                if (isChanged)
                {
                    // A null selection writes null to ExWorkCountryId because of the
                    // null-conditional read; when there is no shared quote, the selection stays
                    // local to this step.
                    if (this.SharedData != null)
                        this.SharedData.ExWorkCountryId = SelectedCountry?.Identifier;
                }
            }
        }

        /// <summary>
        /// Applies the defaults below only when both the wrapper and its Entity exist, so a null
        /// quote gets only the hazardous-goods options set up.
        /// </summary>
        public ViewEntitySupplierQuoteHeaderDetailsStepViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Quote Details", null, supplierOrderQuoteDetail, index)
        {
            // In a new instance the field is still null here, so the list is created in this step.
            if (this.HazardousGoodsOptions == null)
            {
                this.HazardousGoodsOptions = new List<DataServices.Shared.Contracts.Common.Lookup>();
            }

            //Add Hazardous Goods Lookup Options
            this.HazardousGoodsOptions.Add(new DataServices.Shared.Contracts.Common.Lookup() { Description = "Yes", Identifier = bool.TrueString });
            this.HazardousGoodsOptions.Add(new DataServices.Shared.Contracts.Common.Lookup() { Description = "No", Identifier = bool.FalseString });

            // Initialize AddQuote
            if (supplierOrderQuoteDetail != null && supplierOrderQuoteDetail.Entity != null)
            {
                // A missing or zero maximum ex-works period becomes 1 day, and each quote line
                // below follows the same rule, so no ex-works value starts at 0.
                if (supplierOrderQuoteDetail.MaxExWorkDays == null || supplierOrderQuoteDetail.MaxExWorkDays == 0)
                {
                    supplierOrderQuoteDetail.MaxExWorkDays = 1;
                }

                if (supplierOrderQuoteDetail.SupplierOrderLines != null && supplierOrderQuoteDetail.SupplierOrderLines.Any())
                {
                    foreach (BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel> line in supplierOrderQuoteDetail.SupplierOrderLines)
                    {
                        // Null lines and lines without an Entity are skipped instead of throwing.
                        if (line != null && line.Entity != null && (line.Entity.ExWorkDays == null || line.Entity.ExWorkDays == 0))
                        {
                            line.Entity.ExWorkDays = 1;
                        }
                    }
                }

                supplierOrderQuoteDetail.IsAddQuote = false;
                // A null discount or delivery cost becomes 0, and values already entered are left
                // as they are.
                supplierOrderQuoteDetail.DiscountPercent = supplierOrderQuoteDetail.DiscountPercent ?? 0;
                supplierOrderQuoteDetail.DeliveryCost = supplierOrderQuoteDetail.DeliveryCost ?? 0;
                // Whole days between the entity's received date and its valid-till date, with the
                // time of day dropped by .Date. For example, dates 14 days apart give 14, and the
                // result is 30 if either date is missing. A valid-till date before the received
                // date gives a negative count.
                supplierOrderQuoteDetail.ValidForDays = (int)(supplierOrderQuoteDetail.Entity.QuoteValidTillDate != null && supplierOrderQuoteDetail.Entity.DateReceived != null ? (supplierOrderQuoteDetail.Entity.QuoteValidTillDate.Value.Date - supplierOrderQuoteDetail.Entity.DateReceived.Value.Date).TotalDays : 30);
                // The current local time is used only when no received date is set. This runs
                // after ValidForDays, which reads the entity's dates and not this property.
                supplierOrderQuoteDetail.DateReceived = supplierOrderQuoteDetail.DateReceived ?? System.DateTime.Now;
            }

            // In the designer no data services are called.
            if (!this.IsInDesignMode)
            {
                // Started without awaiting so the constructor returns at once. The discard drops
                // the task, and a cancellation inside it is caught by FillDropdownsAsync.
                _ = this.FillDropdownsAsync();
            }
        }

        /// <summary>
        /// Constructor for the XAML designer, built on a design navigation context with no shared
        /// quote. Only in design mode it creates sample quote values, one spare part type and one
        /// country.
        /// </summary>
        public ViewEntitySupplierQuoteHeaderDetailsStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Quote Details", null, null, 1)
        {
            int deliveryCost = 100;
            int discountPercent = 5;

            if (this.IsInDesignMode)
            {
                // Creates an empty quote wrapper when none is present, so the sample assignments
                // below have an object to write to.
                if (this.SharedData is null)
                    this.SharedData = new EntitySupplierOrderQuoteDetailViewModel(
                        new DataServices.Shared.Contracts.Purchasing.EntitySupplierOrderQuoteDetail(),
                        this.NavigationContext,
                        false);

                this.SharedData.DeliveryCost = deliveryCost;
                this.SharedData.DiscountPercent = discountPercent;
                this.SharedData.MaxExWorkDays = 15;
                this.SharedData.ValidForDays = 30;
                if (this.HazardousGoodsOptions == null)
                {
                    this.HazardousGoodsOptions = new List<DataServices.Shared.Contracts.Common.Lookup>();
                }

                //Add Hazardous Goods Lookup Options
                this.HazardousGoodsOptions.Add(new DataServices.Shared.Contracts.Common.Lookup() { Description = "Yes", Identifier = bool.TrueString });
                this.HazardousGoodsOptions.Add(new DataServices.Shared.Contracts.Common.Lookup() { Description = "No", Identifier = bool.FalseString });
                this.SharedData.Entity.SupplierName = "Arctic Tide Shipping Co. Ltd.";
                this.SharedData.Entity.SupplierReference = "5430110";
                this.SharedData.SupplierReference = "5430110";
                this.SharedData.SupplierCurrencyList = new List<EvraTo.Contracts.Custom.Accounts.CmpCurrDetail>();
                this.SharedData.SupplierCurrencyList.Add(new EvraTo.Contracts.Custom.Accounts.CmpCurrDetail()
                {
                    CurId = "EUR"
                });
                // Takes the single sample currency added just above, so FirstOrDefault does not
                // return null here.
                this.SharedData.Entity.CurrencyId = this.SharedData.SupplierCurrencyList.FirstOrDefault().CurId;
                this.SharedData.Entity.ExWorkLocation = "Mumbai";
                this.SharedData.CurrencyId = "EUR";
                this.SharedData.IsProformaRequested = true;
                this.SharedData.DateReceived = DateTime.Now;
                this.SharedData.IsHazardousGoods = true;

                if (SparePartTypeList == null)
                {
                    this.SparePartTypeList = new SpecialisedObservableCollection<EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType>();
                }
                this.SparePartTypeList.Add(new EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType()
                {
                    SptId = "GLAS00000001",
                    SptCode = "OEM",
                    SptName = "Original Equipment Manufacturer"
                });

                // Sets both the selected object and its id, the same pair that GetSparePartTypes
                // keeps in step at runtime.
                this.SharedData.SelectedSparePartType = this.SparePartTypeList.FirstOrDefault();
                this.SharedData.SparePartTypeId = this.SparePartTypeList.FirstOrDefault().SptId;

                //Countries
                Countries = new List<DataServices.Shared.Contracts.Common.Lookup>();
                Countries.Add(new DataServices.Shared.Contracts.Common.Lookup()
                {
                    Identifier = "IND",
                    Description = "India"
                });

                // Goes through the setter, so the sample country's identifier is also copied to
                // SharedData.ExWorkCountryId.
                this.SelectedCountry = Countries.FirstOrDefault();
            }
        }

        /// <summary>
        /// Does nothing when there is no shared quote. Any earlier token is released before a new
        /// one is created, and all three loaders share it. An OperationCanceledException from any
        /// loader is swallowed, and the busy mark added here is removed in finally whether loading
        /// finished, was cancelled or threw.
        /// </summary>
        private async Task FillDropdownsAsync()
        {
            if (this.SharedData != null)
            {
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                this.AddIsBusy();
                try
                {
                    // WhenAll runs the three requests at the same time and completes only after
                    // all of them have ended.
                    await Task.WhenAll(
                        this.GetSparePartTypes(cancelToken),
                        this.GetCurrencyList(cancelToken),
                        this.GetCountryList(cancelToken));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Replaces Countries with the service result, or with an empty list when the result is
        /// null or empty, so Countries is never null after a load.
        /// </summary>
        private async Task GetCountryList(CancellationToken cancelToken)
        {
            var countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            this.Countries = countries == null || !countries.Any() ? new List<DataServices.Shared.Contracts.Common.Lookup>() : countries.ToList();
            // Restores the selection from the saved ExWorkCountryId. If no country matches,
            // FirstOrDefault gives null. When nothing was selected before, the setter sees no
            // change and the saved id is kept; when a country was selected, both the selection and
            // the id are cleared.
            if (countries != null && countries.Any() && this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.ExWorkCountryId))
                SelectedCountry = countries.Where(country => country.Identifier == this.SharedData.ExWorkCountryId).FirstOrDefault();
        }

        /// <summary>
        /// Replaces the shared supplier currency list with the currencies of the single
        /// SupplierCompanyId. This is skipped when the quote has no Entity.
        /// </summary>
        private async Task GetCurrencyList(CancellationToken cancelToken)
        {
            if (this.SharedData != null && this.SharedData.Entity != null)
            {
                this.SharedData.SupplierCurrencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { this.SharedData.SupplierCompanyId }, cancelToken);
            }
        }

        /// <summary>
        /// Loads spare part types and links the shared selection to the loaded list. A cancelled
        /// request leaves result null, and a null or empty result keeps the existing list.
        /// CleanupItems and Clear run before AddRange, so the collection holds only the new types.
        /// </summary>
        private async Task GetSparePartTypes(CancellationToken cancelToken)
        {
            List<EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType> result = null;

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (this.SparePartTypeList == null)
            {
                this.SparePartTypeList = new SpecialisedObservableCollection<EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType>();
            }

            if (result != null && result.Any())
            {
                this.SparePartTypeList.CleanupItems();
                this.SparePartTypeList.Clear();

                this.SparePartTypeList.AddRange(result);
            }

            // Matches SharedData.SparePartTypeId against the loaded types. With no match,
            // SelectedSparePartType becomes null; with an empty id, the current selection is left
            // alone.
            if (this.SparePartTypeList != null && this.SparePartTypeList.Any() &&
                this.SharedData != null && !string.IsNullOrWhiteSpace(this.SharedData.SparePartTypeId))
                this.SharedData.SelectedSparePartType = this.SparePartTypeList.Where(part =>
                    part.SptId == this.SharedData.SparePartTypeId).FirstOrDefault();
        }

        /// <summary>
        /// Moving on from this step sets IsSupplierSummaryVisible on the shared quote and does
        /// nothing else here.
        /// </summary>
        public override void GoNext()
        {
            if(this.SharedData != null)
            {
                this.SharedData.IsSupplierSummaryVisible = true;
            }
        }

        /// <summary>
        /// Releases the lists held by this step. The fields are written directly, so no
        /// property-change notifications are raised during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (this._hazardousGoodsOptions != null)
            {
                this._hazardousGoodsOptions.Clear();
                this._hazardousGoodsOptions = null;
            }

            if (this._sparePartTypeList != null)
            {
                this._sparePartTypeList.Cleanup();
                this._sparePartTypeList.Clear();
                this._sparePartTypeList = null;
            }

            //Countries
            if (_countries != null)
            {
                _countries.Clear();
                _countries = null;
            }
            // Clearing the field instead of SelectedCountry leaves SharedData.ExWorkCountryId
            // unchanged, so the chosen country outlives this step's cleanup.
            if(_selectedCountry != null)
            {
                _selectedCountry = null;
            }

            base.Cleanup();
        }
    }
}
