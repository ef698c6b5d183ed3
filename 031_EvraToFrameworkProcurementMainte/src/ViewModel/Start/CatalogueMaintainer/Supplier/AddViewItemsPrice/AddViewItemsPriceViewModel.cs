/*
 * Backs a screen that adds or views one catalogue supplier's item prices. RefreshAsync reads the
 * navigation parameters and loads the supplier header first. It then loads the spare part,
 * currency, country and quality lists in parallel, and finally loads the catalogue items. Edits to
 * the header or the items call back into RaiseCommandChanges, so Save and Export re-evaluate. Save
 * checks for a duplicate supplier combination, sends the items as XML with the header fields, then
 * clears dirty state, closes and broadcasts a catalogue-changed message. Export writes the grid to
 * a spreadsheet and opens the downloaded file.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.DtoClasses;
using System.Diagnostics;
using System.Text;
using System.Xml.Linq;
using System.Threading;
using Microsoft.Practices.ObjectBuilder2;
using System.ComponentModel;
using Telerik.Windows.Controls.GridView;
using System.Windows;
using EvraTo.Framework.Common.Helpers;
using System.Linq.Expressions;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier.AddViewItemsPrice
{
    public class AddViewItemsPriceViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Set from the "Action" navigation parameter and released in Cleanup.
        /// </summary>
        private Action _refreshParent;
        /// <summary>
        /// Taken from the navigation parameters; it keys the item filter, the details lookup, the
        /// duplicate check and the save request.
        /// </summary>
        private string _catalogueSupplierId;
        /// <summary>
        /// Order type key used for the spare part request and for SparePartTypeLabel.
        /// </summary>
        private string _catalogueType;
        /// <summary>
        /// Used only to build the export file name and sheet header.
        /// </summary>
        private string _catalogName;
        private bool _isAddPrice;
        #endregion

        #region public Properties

        /// <summary>
        /// True when opened in add mode. It changes the title and how the spare part list and
        /// catalogue items are requested.
        /// </summary>
        public bool IsAddPrice
        {
            get
            {
                return _isAddPrice;
            }
            set
            {
                Set(() => IsAddPrice, ref _isAddPrice, value);
            }
        }
        private Data.CatalogueSupplierItemsCollectionViewModel _items;
        public Data.CatalogueSupplierItemsCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private CatalogSupplierDetailsViewModel _supplierDetails;
        public CatalogSupplierDetailsViewModel SupplierDetails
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

        private List<SparePartType> _sparePartTypeList;
        public List<SparePartType> SparePartTypeList
        {
            get
            {
                return _sparePartTypeList;
            }
            set
            {
                Set(() => SparePartTypeList, ref _sparePartTypeList, value);
            }
        }

        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get
            {
                return _currencyList;
            }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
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

        private int? _exWorksDays;
        /// <summary>
        /// Bulk ex-works value for the whole grid.
        /// </summary>
        public int? ExWorksDays
        {
            get
            {
                return _exWorksDays;
            }
            set
            {
                // Set returns true only when the value actually changes, so re-entering the same
                // number does not mark the screen dirty.
                if (Set(() => ExWorksDays, ref _exWorksDays, value))
                {
                    if (Items != null && Items.Any())
                    {
                        // Copies the value onto every loaded item; for example, entering 14 sets
                        // ExWorks to 14 on all rows, and clearing it sets them all to null.
                        Items.ToList().ForEach(x => x.ExWorks = ExWorksDays);

                    }
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        private List<PurchasingAttributeLookupCodeDetail> _supplierQualityList;
        public List<PurchasingAttributeLookupCodeDetail> SupplierQualityList
        {
            get
            {
                return _supplierQualityList;
            }
            set
            {
                Set(() => SupplierQualityList, ref _supplierQualityList, value);
            }
        }

        /// <summary>
        /// Computed from _catalogueType and has no backing notification of its own. RefreshAsync
        /// raises its change after the type is read.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                return _catalogueType == EnumsHelper.GetKeyValue(PurchaseOrderType.CNSM) ? "Consumable Quality" : "Spare Part Type";
            }
        }

        #endregion

        #region Constructors

        public AddViewItemsPriceViewModel() : base("", "", default(BaseIconViewModel))
        {
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access. RaiseCommandChanges checks the backing field, so it never
        /// creates a command only to notify it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export, CanExport));

        #endregion

        #region Private Methods

        /// <summary>
        /// Requests purchasing attributes for the QLTY lookup code only and stores them for the
        /// quality dropdown. On cancellation the list keeps its previous value.
        /// </summary>
        private async Task GetSupplierQualityList(CancellationToken cancelToken)
        {
            try
            {
                IPurchasingServiceCoreAPI purchasingService = VMService.DataService.PurchasingDataserviceAPI;
                GetPurchAttributeByLookupCodeRequest prodRequest = new GetPurchAttributeByLookupCodeRequest()
                {
                    LookupCodeList = new List<PurchAttributeLookupCode> { PurchAttributeLookupCode.QLTY }
                };

                SupplierQualityList = await purchasingService.GetPurchAttributeByLookupCode(prodRequest, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //do nothing;
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so saving is allowed when the supplier header is dirty
        /// or when at least one item is dirty.
        /// </summary>
        private bool CanSave()
        {
            return SupplierDetails != null && SupplierDetails.IsDirty || (Items != null &&
                Items.Any() && Items.Where(item => item.IsDirty).Any());
        }
        /// <summary>
        /// Starts the asynchronous update without awaiting it, so the command returns at once while
        /// the save runs.
        /// </summary>
        private void Save()
        {
            if (CanSave())
            {
                var updateItemPriceForCatalogueSupplierAsyncResult = UpdateItemPriceForCatalogueSupplierAsync();
            }
        }
        /// <summary>
        /// Saves only when three checks pass: the header validates, the header does not already
        /// flag an existing supplier, and the server reports that the port, currency and quality
        /// combination is not already taken.
        /// </summary>
        private async Task UpdateItemPriceForCatalogueSupplierAsync()
        {
            if (SupplierDetails != null)
            {
                if (SupplierDetails.Validate() && !SupplierDetails.IsSupplierExists)
                {
                    if (!await CheckSupplierExistsForCatalog())
                    {
                        bool isSaved = false;
                        ReleaseCurrentCancelationToken();
                        var strXML = new StringBuilder();
                        // Builds one <row> per item under <root>, with every value wrapped in
                        // CDATA. Null children are dropped by LINQ to XML, so blank optional
                        // fields (id, brand, origin, remarks) are omitted rather than sent empty.
                        // Availability is sent as 1 or 0, and IsDeleted is always 0.
                        var xmlItem = new XElement("root",
                        from li in Items
                        select new XElement("row",
                        !string.IsNullOrWhiteSpace(li.CatalogueSupplierItemId) ? new XElement("CSI_ID", new XCData(li.CatalogueSupplierItemId)) : null,
                        new XElement("UnitCost", new XCData(li.UnitCost.ToString())),
                        new XElement("MinOrderQty", new XCData(li.MinOrderQty.ToString())),
                        new XElement("ExWorks", new XCData(li.ExWorks.ToString())),
                        new XElement("CSI_Availability", new XCData((li.IsAvailable ? 1 : 0).ToString())),
                        !string.IsNullOrWhiteSpace(li.Brand) ? new XElement("CSI_Brand", new XCData(li.Brand)) : null,
                        !string.IsNullOrWhiteSpace(li.Cnt_Id_Origin) ? new XElement("CNT_ID_Origin", new XCData(li.Cnt_Id_Origin)) : null,
                        !string.IsNullOrWhiteSpace(li.SupplierRemarks) ? new XElement("CSI_SupplierRemarks", new XCData(li.SupplierRemarks)) : null,
                        new XElement("CID_ID", new XCData(li.CatalogueItemId)),
                        new XElement("IsDeleted", new XCData((0).ToString()))));
                        strXML.Append(xmlItem.ToString());

                        SaveCatalogueSupplierItemsRequest request = new SaveCatalogueSupplierItemsRequest();
                        request.ItemsXml = strXML.ToString();
                        // The header fields below come from the supplier details view model and
                        // travel in the same request as the item XML.
                        request.CatalogSupplierId = _catalogueSupplierId;

                        //header data
                        request.Currency = SupplierDetails.Currency;
                        request.ExpiryDate = SupplierDetails.ExpiryDate;
                        request.StartDate = SupplierDetails.StartDate;
                        request.PortID = SupplierDetails.PortID;
                        request.SparePartID = SupplierDetails.SparePartID;
                        request.ExWorksCountry = SupplierDetails.Country;
                        request.PatIdQuality = SupplierDetails.PatIdQuality;

                        CancellationToken cancelToken = CreateCurrentCancelationToken();
                        AddIsBusy();
                        try
                        {
                            // On cancellation isSaved stays false, so none of the success steps
                            // run.
                            isSaved = await VMService.DataService.PurchasingDataserviceAPI.UpdateItemsOfCatalogueSupplier(request, cancelToken);
                        }
                        catch (OperationCanceledException)
                        {
                            //do nothing
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                        if (isSaved)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue Supplier details has been updated successfully.");
                            // Dirty flags are cleared on the items, the header, this view model
                            // and the parent context so that closing does not raise an
                            // unsaved-changes state.
                            Items.ToList().ForEach(x => x.ClearIsDirty());
                            SupplierDetails.ClearIsDirty();
                            ClearIsDirty();
                            CloseAfterSave();
                            NavigationContext.ParentNavigationContext.ClearIsDirty();
                            // Broadcasts an update for the catalogue so other views can refresh.
                            // The sender id is this navigation context's ID, or empty when there
                            // is none.
                            Messenger.Default.Send(new EntityChangedMessage<CatalogueHeaderDetail>(new CatalogueHeaderDetail { CatId = SupplierDetails.CatalogueId }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Loads the saved header for the supplier and wraps it in a details view model, with a
        /// port lookup that preselects the stored port id and name. When nothing comes back,
        /// including on cancellation, an empty details view model is created instead, so
        /// SupplierDetails is set whenever this method completes.
        /// </summary>
        private async Task GetCatalogueSuppliersDetails(string catalogueSupplierId, CancellationToken token)
        {
            AddIsBusy();
            CatalogSupplierDetails result = null;
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueSupplierDetails(catalogueSupplierId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            if (result != null)
            {
                SupplierDetails = new CatalogSupplierDetailsViewModel(result, NavigationContext, false);
                SupplierDetails.PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, default(string), OnSelectedPortChange);
                if (SupplierDetails.PortLookupControl != null)
                {
                    SupplierDetails.PortLookupControl.SelectedItem = new PortLookupWrapper() { Entity = new PortDetail() { PortIdentifier = result.PortID, PortName = result.PortName } };
                }
            }
            else
            {
                SupplierDetails = new CatalogSupplierDetailsViewModel(NavigationContext);
                SupplierDetails.PortLookupControl = new PortLookupControlViewModel(NavigationContext, null, default(string), OnSelectedPortChange);
            }

            // Lets edits in the header re-evaluate Save and Export.
            SupplierDetails.RaiseCommandChange += new Action(RaiseCommandChanges);
            RemoveIsBusy();
        }

        /// <summary>
        /// Needs SupplierDetails and its CompanyId, which is why RefreshAsync awaits the details
        /// before calling this. It clears the current selection and the old list before fetching
        /// the supplier's currencies.
        /// </summary>
        private async Task GetCurrencyForDropDown(CancellationToken token)
        {
            if (SupplierDetails != null && !string.IsNullOrEmpty(SupplierDetails.CompanyId))
            {
                SupplierDetails.SelectedCurrency = null;
                CleanupCurrencyList();
                List<CmpCurrDetail> currencyList = null;
                try
                {
                    currencyList = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyListForSupplier(new List<string> { SupplierDetails.CompanyId }, token);
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                CurrencyList = new SpecialisedObservableCollection<CmpCurrDetail>(NavigationContext, currencyList);
                if (SupplierDetails != null && !string.IsNullOrEmpty(SupplierDetails.Currency))
                {
                    // The item collection shares the same currency list, but only when the header
                    // already has a currency.
                    Items.CurrencyList = CurrencyList;
                    SupplierDetails.SelectedCurrency = currencyList.Where(x => x.CurId == SupplierDetails.Currency).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// In add mode, requests all spare part types for the catalogue type. In view mode, it also
        /// passes the header's saved SptId. Afterwards it selects the entry whose SptId matches the
        /// header, if any.
        /// </summary>
        private async Task GetSparePartListForDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (IsAddPrice)
                {
                    var request = new SparePartType { OrderTypes = new List<string> { _catalogueType } };
                    SparePartTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
                }
                else if (SupplierDetails != null)
                {

                    var request = new SparePartType { SptId = SupplierDetails.SparePartID, OrderTypes = new List<string> { _catalogueType } };
                    SparePartTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (SparePartTypeList != null && SparePartTypeList.Any() && SupplierDetails != null && !string.IsNullOrEmpty(SupplierDetails.SparePartID))
            {
                SupplierDetails.SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == SupplierDetails.SparePartID).FirstOrDefault();
            }
        }

        /// <summary>
        /// Fills Countries, which FetchCountry searches when the item grid needs a country id.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                Countries = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //do nothing;
            }
            RemoveIsBusy();
        }
        /// <summary>
        /// Callback from the port lookup that writes the chosen port id into the header; a null
        /// selection leaves PortID unchanged.
        /// </summary>
        private void OnSelectedPortChange(PortLookupWrapper selectedPort)
        {
            if (selectedPort != null && selectedPort.Entity != null && SupplierDetails != null)
            {
                SupplierDetails.PortID = selectedPort.Entity.PortIdentifier;
            }
        }
        /// <summary>
        /// Sends the current supplier, currency, port, catalogue, company, spare part and quality
        /// ids to the server. It alerts the user when the combination exists. It returns false when
        /// there are no details or the call is cancelled.
        /// </summary>
        private async Task<bool> CheckSupplierExistsForCatalog()
        {
            bool isPortCurrencySupplierCombinationExist = false;
            if (SupplierDetails != null)
            {
                AttachCatalogueSupplier checkSupplierExistsForCatalogRequest = new AttachCatalogueSupplier
                {
                    CatalogueSupplierId = _catalogueSupplierId,
                    CurrencyId = SupplierDetails.Currency,
                    PortId = SupplierDetails.PortID,
                    CatalogueId = SupplierDetails.CatalogueId,
                    CompanyId = SupplierDetails.CompanyId,
                    SparePartId = SupplierDetails.SparePartID,
                    PatIdQuality = SupplierDetails.PatIdQuality
                };

                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    isPortCurrencySupplierCombinationExist = await VMService.DataService.PurchasingDataserviceAPI.CheckSupplierExistsForCatalogue(checkSupplierExistsForCatalogRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {
                    //do nothing.;
                }
                if (isPortCurrencySupplierCombinationExist)
                {
                    VMService.DialogService.Alert("Supplier with selected port, currency and quality already exists.");
                }
            }
            return isPortCurrencySupplierCombinationExist;
        }

        /// <summary>
        /// Handed to the item collection as FetchCountryId. It matches on description ignoring
        /// case, so "germany" finds "Germany" and returns its Identifier. It returns null when the
        /// list is empty or nothing matches.
        /// </summary>
        private string FetchCountry(string countryDescription)
        {
            string id = null;
            if (Countries != null && Countries.Any())
            {
                var entity = Countries.FirstOrDefault(x => x.Description.ToLower() == countryDescription.ToLower());
                if (entity != null)
                {
                    id = entity.Identifier;
                }
            }
            return id;
        }

        /// <summary>
        /// The grid argument is not consulted; export is enabled whenever at least one item is
        /// loaded.
        /// </summary>
        private bool CanExport(VGridView gridView)
        {
            return Items != null && Items.Any();
        }

        private void Export(VGridView gridView)
        {
            if (CanExport(gridView))
            {
                var exportResult = ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // File name and header share the same text; for example, a catalogue named "Marine"
            // gives "Catalogue Pricing - Marine".
            string fileName = "Catalogue Pricing" + (!string.IsNullOrWhiteSpace(_catalogName) ? " - " + _catalogName : "");
            string header = "Catalogue Pricing" + (!string.IsNullOrWhiteSpace(_catalogName) ? " - " + _catalogName : "");

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook newWorkBook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(newWorkBook, stream);
            // The stream is rewound after the export has written to it, so the download reads the
            // workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            // The identifier becomes the file name plus the provider's first supported extension.
            var result = new ShipSureDocumentDownloadResponse { ByteStream = stream, Identifier = fileName + formatProvider.SupportedExtensions.First() };
            AddIsBusy();

            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(result, new ProgressIndicator()
            {
            }, new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // The file is opened only when the download service returns a path.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                Process.Start(filePath);
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Creates the item collection and wires its callbacks. RefreshAsync loads nothing while
        /// Items is null.
        /// </summary>
        protected override void Initialise()
        {
            Items = new Data.CatalogueSupplierItemsCollectionViewModel(NavigationContext);
            // Item edits and item refreshes both re-evaluate command availability; FetchCountryId
            // lets the grid resolve a typed country name to an id.
            Items.RaiseCommandChange = new Action(RaiseCommandChanges);
            Items.FetchCountryId = new Func<string, string>(FetchCountry);
            Items.OnRefreshComplete = new Action(RaiseCommandChanges);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; carrying CatalogueSupplierId, CatalogName,
        /// IsSupplerItemAddPrice, Action and CatalogueType. CatalogueId is optional and becomes
        /// null when absent. A missing required key throws KeyNotFoundException.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                _catalogueSupplierId = (string)parameterDictionary["CatalogueSupplierId"];
                _catalogName = (string)parameterDictionary["CatalogName"];
                string catalogId = parameterDictionary.ContainsKey("CatalogueId") ? Convert.ToString(parameterDictionary["CatalogueId"]) : null;
                IsAddPrice = (bool)parameterDictionary["IsSupplerItemAddPrice"];
                _refreshParent = (Action)parameterDictionary["Action"];
                _catalogueType = parameterDictionary["CatalogueType"].ToString();
                RaisePropertyChanged(() => SparePartTypeLabel);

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
                // Loading runs only for a known supplier id; otherwise just the title and label
                // are updated.
                if (!string.IsNullOrEmpty(_catalogueSupplierId) && Items != null)
                {
                    // A fresh token is shared by every load below, so one cancellation stops them
                    // all.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    Items.SetFilters(_catalogueSupplierId);
                    // Awaited on its own first because the currency and spare part loads read
                    // SupplierDetails.
                    await GetCatalogueSuppliersDetails(_catalogueSupplierId, token);
                    await Task.WhenAll
                    (
                        GetSparePartListForDropDown(token),
                        GetCurrencyForDropDown(token),
                        GetCountriesForDropdown(token),
                        GetSupplierQualityList(token)
                    );

                    // Items are fetched by catalogue id in the current mode, then the collection
                    // is cleared and refreshed to rebuild its view before it receives the header.
                    await Items.GetCatalogItems(catalogId, token, IsAddPrice);
                    Items.Clear();
                    Items.Refresh();
                    Items.SupplierDetails = SupplierDetails;
                    // Called last, once the header and all lists are populated.
                    SupplierDetails.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Clears dirty flags on the items and the header before releasing them, then drops the
        /// lists, commands and stored callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Items != null)
            {
                Items.ToList().ForEach(x => x.RemoveIsDirty());
                Items.Cleanup();
                Items = null;
            }
            if (SparePartTypeList != null)
            {
                SparePartTypeList.Clear();
                SparePartTypeList = null;
            }
            CleanupCurrencyList();
            if (SupplierDetails != null)
            {
                SupplierDetails.ClearIsDirty();
                SupplierDetails = null;
            }
            if (Countries != null)
            {
                Countries.Clear();
                Countries = null;
            }
            _saveCommand = null;
            _refreshParent = null;
            _exportCommand = null;
            base.Cleanup();
        }
        /// <summary>
        /// Shared by Cleanup and GetCurrencyForDropDown so the old currency collection is cleaned
        /// up before it is replaced.
        /// </summary>
        private void CleanupCurrencyList()
        {
            if (CurrencyList != null)
            {
                CurrencyList.Cleanup();
                CurrencyList = null;
            }
        }
        #endregion
    }
}
