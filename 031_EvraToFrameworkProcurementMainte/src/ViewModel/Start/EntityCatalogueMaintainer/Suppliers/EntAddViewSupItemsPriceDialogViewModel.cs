/*
 * Backs a dialog that adds or views prices for one catalogue supplier's items. RefreshAsync reads
 * a parameter dictionary, loads the supplier's details first, then loads four lookup lists in
 * parallel, and then loads the catalogue items. Save turns every item into an XML row, sends it
 * with the supplier's header fields, and on success clears dirty state, closes the dialog and
 * broadcasts an update message. Items and SupplierDetails both call back into RaiseCommandChanges,
 * so SaveCommand's enabled state follows edits made in either of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Suppliers
{
    /// <summary>
    /// Initialise must run before RefreshAsync, because RefreshAsync uses Items without a null
    /// check.
    /// </summary>
    public class EntAddViewSupItemsPriceDialogViewModel: BaseNavigationViewModel
    {
        #region Viewmodel Properties

        /// <summary>
        /// Set by RefreshAsync from the "CatalogueSupplierId" parameter, and sent later as the
        /// SupplierId of the save request.
        /// </summary>
        private string _catalogueSupplierId;
        private bool _isAddPrice;
        private EntCatalogueSupplierItemsCollectionViewModel _items;
        private EvraTo.Framework.Common.Module.ViewModelBase.EntCatalogueSupplierDetailsViewModel _supplierDetails;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        private List<Lookup> _countries;
        /// <summary>
        /// A dialog-wide value that the ExWorksDays setter copies onto every item.
        /// </summary>
        private int? _exWorksDays;
        private List<PurchasingAttributeLookupCodeDetail> _supplierQualityList;

        /// <summary>
        /// Checks whether it is add to price or view
        /// </summary>
        public bool IsAddPrice
        {
            get { return _isAddPrice; }
            set
            {
                Set(() => IsAddPrice, ref _isAddPrice, value);
            }
        }
        
        /// <summary>
        /// Collection of add price items
        /// </summary>
        public EntCatalogueSupplierItemsCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Catalogue supplier details of the supplier
        /// </summary>
        public EntCatalogueSupplierDetailsViewModel SupplierDetails
        {
            get
            {
                return _supplierDetails;
            }
            set
            {
                Set(() => SupplierDetails, ref _supplierDetails, value);
            }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }
        
        /// <summary>
        /// Country list 
        /// </summary>
        public List<Lookup> Countries
        {
            get { return _countries; }
            set { Set(() => Countries, ref _countries, value); }
        }

        /// <summary>
        /// Ex Works Days to set for all items.
        /// </summary>
        public int? ExWorksDays
        {
            get { return _exWorksDays; }
            set
            {
                // Set returns true only when the value actually changes, so setting 14 twice
                // copies 14 to the items once and marks the dialog dirty once.
                if (Set(() => ExWorksDays, ref _exWorksDays, value))
                {
                    if (Items!=null && Items.Any())
                    {
                        // This overwrites any ExWorks value already entered on an individual item;
                        // ToList takes a snapshot before the loop.
                        Items.ToList().ForEach(x=>x.ExWorks = ExWorksDays);
                    }                    
                    AddIsDirty();
                    // After the dirty flag is raised, this makes SaveCommand ask CanSave again.
                    RaiseCommandChanges();
                }
            }
        }

        public List<PurchasingAttributeLookupCodeDetail> SupplierQualityList
        {
            get { return _supplierQualityList; }
            set{Set(()=>SupplierQualityList,ref _supplierQualityList,value);}
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        /// <summary>
        /// Command to save the supplier item price changes
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; Cleanup sets the field to null, so a later access
                // builds a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public EntAddViewSupItemsPriceDialogViewModel() : base(string.Empty,string.Empty)
        {
        }
        #endregion
        #region Overrides

        protected override void Initialise()
        {
            Items = new EntCatalogueSupplierItemsCollectionViewModel(NavigationContext);
            // Lets the item collection ask this dialog to re-evaluate SaveCommand.
            Items.RaiseCommandChange = RaiseCommandChanges;
            // Gives items a way to turn a country description into an identifier, using the
            // Countries list that this class loads.
            Items.FetchCountryId = FetchCountry;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // The command may not have been created yet, for example if the view has not yet
                // bound SaveCommand.
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refresh the data based on the parameters passed
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the dialog unchanged; otherwise the dictionary indexer needs
            // the "CatalogueSupplierId" and "IsSupplerItemAddPrice" keys, while "CatalogueId" is
            // optional and becomes null.
            if (parameter!=null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                _catalogueSupplierId = (string)parameterDictionary["CatalogueSupplierId"];
                string catalogId = parameterDictionary.ContainsKey("CatalogueId") ? Convert.ToString(parameterDictionary["CatalogueId"]) : null;
                // The boxed value must be a bool for this cast to succeed.
                IsAddPrice = (bool)parameterDictionary["IsSupplerItemAddPrice"];
                if (IsAddPrice)
                {
                    Title = "Add Price";
                    Description = "Add Price";
                }
                else
                {
                    Title = "View Price";
                    Description = "View Price";
                }
                // When the supplier id is blank, only the title and description are set and
                // nothing is loaded.
                if (!string.IsNullOrWhiteSpace(_catalogueSupplierId))
                {
                    ReleaseCurrentCancelationToken();
                    // One token is shared by the details load, the lookups and the item load
                    // below.
                    var token = CreateCurrentCancelationToken();
                    Items.SupplierId = _catalogueSupplierId;
                    // Old items are cleared before the new supplier's items arrive.
                    Items.Clear();
                    Items.Refresh();
                    AddIsBusy();
                    // Awaited on its own first, because the currency and spare part loaders read
                    // CompanyId, Currency and SparePartTypeID from SupplierDetails.
                    await GetCatalogueSuppliersDetails(_catalogueSupplierId, token);
                    // These four lookups do not depend on each other, so they run at the same
                    // time.
                    await Task.WhenAll(GetSparePartListForDropDown(token),
                        GetCurrencyForDropDown(token), GetCountriesForDropdown(token),GetSupplierQualityList(token));
                                        
                    RemoveIsBusy();
                    // Runs after the lookups, so Items already holds the CurrencyList assigned in
                    // GetCurrencyForDropDown.
                    await Items.GetCatalogItems(catalogId, token,IsAddPrice);
                    Items.SupplierDetails = SupplierDetails;
                    // The stored CatalogueId is later used as EchId in the update message sent
                    // after a save.
                    SupplierDetails.CatalogueId = catalogId;
                    // Called only after every load above has written into SupplierDetails.
                    SupplierDetails.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Retrieves the details of the selected catalogue supplier
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetCatalogueSuppliersDetails(string catalogueSupplierId, CancellationToken token)
        {
            // Stays null when the request is cancelled.
            EntCatalogueSupplierDetails entCatalogueSupplierDetails = null;
            try
            {
                entCatalogueSupplierDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntCatalogueSupplierDetailsById(new GetEntCatalogueSupplierDetailsByIdRequest() { SupplierId = catalogueSupplierId }, token);
            }
            catch (OperationCanceledException)
            {
                //No action is needed here.
            }
            // In both branches SupplierDetails ends up non-null: a cancelled or empty result gives
            // a blank view model built only from NavigationContext.
            if (entCatalogueSupplierDetails != null)
            {
                SupplierDetails = new EntCatalogueSupplierDetailsViewModel(entCatalogueSupplierDetails, NavigationContext,false);       
            }
            else
            {
                SupplierDetails = new EntCatalogueSupplierDetailsViewModel(NavigationContext);
            }
            // Edits inside the details view model re-evaluate SaveCommand through this
            // subscription.
            SupplierDetails.RaiseCommandChange += RaiseCommandChanges;
        }

        private async Task GetCurrencyForDropDown(CancellationToken token)
        {
            // Without a company id, the selected currency and the existing list are left
            // untouched. Otherwise the old selection and list are dropped before fetching again.
            if (SupplierDetails != null && !string.IsNullOrEmpty(SupplierDetails.CompanyId))
            {
                SupplierDetails.SelectedCurrency = null;
                CleanupCurrencyList();
                List<CmpCurrDetail> currencyList = null;
                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string>() { SupplierDetails.CompanyId }, token);
                }
                catch (OperationCanceledException)
                {
                    //No action is needed here.
                }

                // The collection is built even when the fetch was cancelled and currencyList is
                // null.
                CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(this.NavigationContext, currencyList);
                if (SupplierDetails != null && !string.IsNullOrEmpty(SupplierDetails.Currency))
                {
                    // Items receive the list only when the supplier has a currency. The selection
                    // is the first entry whose CurId equals SupplierDetails.Currency, or null if
                    // none matches.
                    Items.CurrencyList = CurrencyList;
                    SupplierDetails.SelectedCurrency = currencyList == null ? null : currencyList.Where(x => x.CurId == SupplierDetails.Currency).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Retrieves spare part type list and bind to the view
        /// </summary>
        /// <returns></returns>
        private async Task GetSparePartListForDropDown(CancellationToken token)
        {
            List<SparePartType> sparepartList = null;
            try
            {
                sparepartList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypes(token);
            }
            catch (OperationCanceledException)
            {
                //No action here .
            }
            finally
            {
                // Clears a busy flag whether the fetch succeeded, failed or was cancelled;
                // RefreshAsync also calls RemoveIsBusy after the parallel loads.
                RemoveIsBusy();
            }

            if (SparePartTypeList == null)
            {
                SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
            }
            // A null or empty result keeps whatever list was loaded before; a non-empty result
            // cleans up and replaces the old entries.
            if (sparepartList != null && sparepartList.Any())
            {
                SparePartTypeList.CleanupItems();
                SparePartTypeList.Clear();
                SparePartTypeList.AddRange(sparepartList);
            }
            if (SparePartTypeList != null && SparePartTypeList.Any() && SupplierDetails!=null && !string.IsNullOrEmpty(SupplierDetails.SparePartTypeID))
            {
                // Picks the entry whose SptId equals the supplier's SparePartTypeID, or null if
                // there is no match.
                SupplierDetails.SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == SupplierDetails.SparePartTypeID).
                               FirstOrDefault();     
            }
           
        }

        /// <summary>
        /// Retreives Country for lookup drop down
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            try
            {
                // When cancelled, Countries keeps its earlier value, which is null on a first
                // load, and FetchCountry then returns null.
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //No action is needed here.. because the cancellation is from user end .. not a error
            }
        }

        private async Task GetSupplierQualityList(CancellationToken cancelToken)
        {
            try
            {
                // The request asks only for the SupplierQuality lookup code.
                SupplierQualityList = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new GetPurchAttributeByLookupCodeRequest(){LookupCodeList =new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.SupplierQuality}}, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //No action is needed here.
            }
        }
        #endregion

        #region logic

        private bool CanSave()
        {
            // Save is enabled when the header is dirty or at least one item is dirty; for example,
            // one edited item out of five is enough.
            return (SupplierDetails!=null && SupplierDetails.IsDirty) || (Items!=null && Items.Any() && Items.Where(item=>item.IsDirty).Any());
        }

        private void Save()
        {
            if (CanSave())
            {
                // The save is started without being awaited, so the command returns at once while
                // the request runs.
                var savettask = UpdateItemPriceForCatalogueSupplierAsync();
            }
        }

        private async Task UpdateItemPriceForCatalogueSupplierAsync()
        {
            // Proceeds only when the details pass validation and are not already flagged as an
            // existing supplier.
            if (SupplierDetails!=null && SupplierDetails.Validate() && SupplierDetails!=null && !SupplierDetails.IsSupplierExists)
            {
                // The flag is then refreshed by this check and tested again below.
                await SupplierDetails.CheckSupplierExistsForCatalogueAsync();

                if (!SupplierDetails.IsSupplierExists) 
                {
                    bool result = false;
                    // The new token is created just before the request, at the call to
                    // CreateCurrentCancelationToken.
                    ReleaseCurrentCancelationToken();
                    var strXML = new StringBuilder();
                    // Every item is sent, not only the dirty ones, and each value is wrapped in
                    // CDATA. Optional fields become null children, which LINQ to XML skips. For
                    // example, an item with no SupplierItemId and no brand produces a row with
                    // only UnitCost, MinOrderQty, ExWorks, IsAvailable, ECI_ID and IsDeleted,
                    // where IsAvailable is written as 1 or 0 and IsDeleted as 0.
                    var xmlItem =
                        new XElement("root",
                            Items.Select(
                                li =>
                                    new XElement("row",
                                            !string.IsNullOrWhiteSpace(li.SupplierItemId)
                                                ? new XElement("ESI_ID", new XCData(li.SupplierItemId))
                                                : null,
                                            new XElement("UnitCost", new XCData(li.UnitCost.ToString())),
                                            new XElement("MinOrderQty", new XCData(li.MinOrderQty.ToString())),
                                            new XElement("ExWorks", new XCData(li.ExWorks.ToString())),
                                            new XElement("IsAvailable", new XCData((li.IsAvailable ? 1 : 0).ToString())),
                                            !string.IsNullOrWhiteSpace(li.Brand)
                                                ? new XElement("Brand", new XCData(li.Brand))
                                                : null,
                                            !string.IsNullOrWhiteSpace(li.Cnt_Id_Origin)
                                                ? new XElement("CNT_ID_Origin", new XCData(li.Cnt_Id_Origin))
                                                : null,
                                            !string.IsNullOrWhiteSpace(li.SupplierRemarks)
                                                ? new XElement("SupplierRemarks", new XCData(li.SupplierRemarks))
                                                : null, new XElement("ECI_ID", new XCData(li.CatalogueItemId)),
                                            new XElement("IsDeleted", new XCData(0.ToString())))));
                    // The builder holds only this single XML string.
                    strXML.Append(xmlItem.ToString());

                    SaveEntCatalogueSupplierItemsRequest saveRequest = new SaveEntCatalogueSupplierItemsRequest();
                    saveRequest.ItemsXml = strXML.ToString();
                    // The header fields come from SupplierDetails, while the item rows travel as
                    // XML.
                    saveRequest.SupplierId = _catalogueSupplierId;
                    saveRequest.Currency = SupplierDetails.Currency;
                    saveRequest.EndDate = SupplierDetails.EndDate;
                    saveRequest.StartDate = SupplierDetails.StartDate;
                    saveRequest.SparePartID = SupplierDetails.SparePartTypeID;
                    saveRequest.ExWorksCountry = SupplierDetails.Country;
                    saveRequest.PatIdQuality = SupplierDetails.PatIdQuality;

                    var cancelToken = CreateCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        // If cancelled, result stays false, so the success branch below is
                        // skipped.
                        result = await VMService.DataService.PurchasingDataserviceAPI.EntUpdateItemsOfCatalogueSupplier(saveRequest, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                        //No action is required here.
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (result)
                    {
                        // Only reached on success; a false result shows nothing here.
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue Supplier details has been updated successfully.");
                        // Dirty flags on the items, the details and this view model are all
                        // cleared before CloseAfterSave.
                        Items.ToList().ForEach(x => x.ClearIsDirty());
                        SupplierDetails.ClearIsDirty();                        
                        ClearIsDirty();
                        CloseAfterSave();
                        //above statement always clean the IsDirty/changes before closing the tab
                        //below statement to clean IsDirty related to records list
                        NavigationContext.ParentNavigationContext.ClearIsDirty();  
                        //need to publish an event to update the Total in listing
                        Messenger.Default.Send(new EntityChangedMessage<EntCatalogueHeaderDetail>(new EntCatalogueHeaderDetail() { EchId = SupplierDetails.CatalogueId },
                        ChangeTypes.Update, NavigationContext == null ? string.Empty : NavigationContext.ID));
                    }
                }
            }
           
        }

        /// <summary>
        /// Return the CountryId based on Description
        /// </summary>
        /// <param name="countryDescription"></param>
        /// <returns></returns>
        private string FetchCountry(string countryDescription)
        {
            string countryId = null;
            // The comparison ignores case by lowering both sides, so "germany" finds "Germany".
            // The first match wins, and the result is null when the list is not loaded or nothing
            // matches.
            if (Countries != null && Countries.Any())
            {
                var countryItem =
                    Countries.FirstOrDefault(x => x.Description.ToLower() == countryDescription.ToLower());
                if (countryItem != null)
                {
                    countryId = countryItem.Identifier;
                }
            }
            return countryId;
        }

        public override void Cleanup()
        {
            // Each child view model is cleaned up before its reference is dropped; base.Cleanup
            // runs last.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (SupplierDetails != null)
            {
                SupplierDetails.Cleanup();
                SupplierDetails = null;
            }
            // Uses the field directly, so no property change notification is raised for the spare
            // part list.
            if (_sparePartTypeList!=null)
            {
                _sparePartTypeList.Cleanup();
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }
            // A plain List with nothing to clean up, so it is only released.
            _supplierQualityList = null;

            CleanupCurrencyList();
            _saveCommand = null;
            base.Cleanup();
        }

        private void CleanupCurrencyList()
        {
            // Called both on each currency reload and on Cleanup, and does nothing when no list
            // exists.
            if(CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;
            }
        }
        #endregion
        
    }
}
