/*
 * Backs a scrolling grid of one catalogue supplier's priced items. It loads pages from the
 * purchasing data service and lets users export a pricing spreadsheet and import it back.
 * SetFilters stores the supplier id that both GetItems and GetCatalogItems need, and
 * GetCatalogItems fills a private cache that NavigateImport uses when an imported row matches no
 * row already in the grid. Grid edits go through the IEditableCollection methods, which track
 * dirty and edit state and refresh commands, so import is disabled while a row is being edited or
 * the view is busy. Export writes the loaded items into an xlsx sheet laid out in the same column
 * order that import reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Diagnostics;
using System.Text.RegularExpressions;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Contracts.Custom.Document;
using System.Globalization;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common;
using EvraTo.Contracts.Custom.Accounts;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CatalogueSupplierItemsCollectionViewModel : BaseScrollCollection<CatalogueSupplierItemsDetailsViewModel>, IEditableCollection
    {
        private int _totalCount;
        public Func<string, string> FetchCountryId;

        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Cache of catalogue items for the current catalogue and supplier, filled by
        /// GetCatalogItems. Import takes rows from it when they are not yet loaded in Items.
        /// Cleanup sets it to null.
        /// </summary>
        private List<CatalogueSupplierItemsDetails> _catalogItems;
        /// <summary>
        /// Supplier id stored by SetFilters. While it is null or empty, GetItems returns an empty
        /// result without calling the service and GetCatalogItems loads nothing.
        /// </summary>
        private string _catalogueSupplierId;

        public Action AddMethodAction
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the raise command change.
        /// </summary>
        /// <value>
        /// The raise command change.
        /// </value>
        public Action RaiseCommandChange
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public int TotalCount
        {
            get { return _totalCount; }

            set
            {
                // Set from the MVVM base notifies bindings only when the value actually changes.
                Set(() => TotalCount, ref _totalCount, value);                
            }
        }
        /// <summary>
        /// True from BeginEdit until the matching EndEdit or CancelEdit clears it;
        /// CanNavigateImport returns false while it is set.
        /// </summary>
        public bool IsInEditMode { get; private set; }

        private CatalogSupplierDetailsViewModel _supplierDetails;
        public CatalogSupplierDetailsViewModel SupplierDetails
        {
            get { return _supplierDetails; }
            set { Set(() => SupplierDetails, ref _supplierDetails, value); }
        }

        private SpecialisedObservableCollection<CmpCurrDetail> _currencyList;
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        private RelayCommand _importFromExcelCommand;
        /// <summary>
        /// Gets the import from excel command.
        /// </summary>
        public RelayCommand ImportFromExcelCommand
        {
            get
            {
                // The command is built on first access and then cached. Cleanup nulls the field,
                // so a later access would build a new one. Its CanExecute is CanNavigateImport,
                // which RaiseCommandChanges asks the command to re-query.
                return _importFromExcelCommand ??
                    (_importFromExcelCommand = new RelayCommand(async () => await NavigateImport(), () => CanNavigateImport()));
            }
        }
        private RelayCommand _dummnyTemplateCommand;
        /// <summary>
        /// Gets the export template command.
        /// </summary>
        public RelayCommand DummnyTemplateCommand
        {
            get
            {
                return _dummnyTemplateCommand ??
                    (_dummnyTemplateCommand = new RelayCommand(async () => await NavigateExport()));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogueSupplierItemsCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        public CatalogueSupplierItemsCollectionViewModel(INavigationContext context)
            : base(context, false)
        {
            AutoPage = true;
            _catalogItems = new List<CatalogueSupplierItemsDetails>();
        }

        public void SetFilters(string catalogueSupplierId)
        {
            // A null or empty id is ignored, so the supplier id stored earlier stays in force.
            if (!string.IsNullOrEmpty(catalogueSupplierId))
            {
                _catalogueSupplierId = catalogueSupplierId;
            }
        }

        #region IEditableCollection Implementation

        /// <summary>
        /// Begin edit item.
        /// </summary>
        /// <param name="item">The item to edit.</param>
        /// <param name="cancel">Whether to cancel the operation.</param>
        public void BeginEdit(object item, ref bool cancel)
        {
            // Only rows of the item view-model type are handled; any other object leaves the state
            // unchanged. Dirty and edit state are set before RaiseCommandChanges so that the
            // import command sees the new state when it re-evaluates CanExecute.
            var report = item as CatalogueSupplierItemsDetailsViewModel;
            if (report != null)
            {
                AddIsDirty();
                IsInEditMode = true;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Cancel editing of an item.
        /// </summary>
        /// <param name="item">The item to cancel editing for.</param>
        /// <param name="oldValues">The original values for the item.</param>
        public void CancelEdit(object item, IDictionary<string, object> oldValues)
        {
            // Dirty state is removed only when an edit was actually begun, so a cancel with no
            // BeginEdit before it does not call RemoveIsDirty. Commands are refreshed in both
            // cases.
            if (IsInEditMode)
            {
                IsInEditMode = false;
                RemoveIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Creates new item to the collection.
        /// </summary>
        /// <returns>A new <see cref="T:System.Object"/> instance to add to the collection.</returns>
        public object Create()
        {
            return new object ();
        }

        protected bool CanDelete()
        {
            return false;
        }

        protected void ExecuteDelete(CatalogueSupplierItemsDetailsViewModel item)
        {

        }

        protected void Delete()
        {

        }

        /// <summary>
        /// Deletes an item from the collection.
        /// </summary>
        /// <param name="item">The item to delete.</param>
        public void Delete(object item)
        {
            
        }

        /// <summary>
        /// End updating the changes.
        /// </summary>
        /// <param name="item">The item to be updated.</param>
        public void EndEdit(object item)
        {
            
            var report = item as CatalogueSupplierItemsDetailsViewModel;
            if (report != null)
            {
                // Edit mode and dirty state are cleared only while IsDirty is set. Otherwise
                // IsInEditMode keeps its current value and no command refresh happens here.
                if(IsDirty)
                {
                    IsInEditMode = false;
                    RemoveIsDirty();
                    RaiseCommandChanges();
                }                
            }
        }

        /// <summary>
        /// Updates the item.
        /// </summary>
        /// <param name="item">The item to be updated.</param>
        public void Update(object item)
        {
            RaiseCommandChanges();
        }
        
        /// <summary>
        /// Validate the item before committing it.
        /// </summary>
        /// <param name="item">The item to be validated.</param>
        /// <param name="oldValues">The original values of the item.</param>
        /// <returns>True if item is valid, false if is not.</returns>
        public bool Validate(object item, IDictionary<string, object> oldValues)
        {
            return true;
        }

        /// <summary>
        /// Wired by GetItems to each loaded row's OnPropertyChanged, so any row change is forwarded
        /// to the owner's RaiseCommandChange callback when one is set.
        /// </summary>
        public void OnAvailabilityChanged()
        {
            if (RaiseCommandChange != null)
            {
                RaiseCommandChange();
            }
        }

        /// <summary>
        /// Reading the property builds the command if needed, and the command then re-queries
        /// CanNavigateImport. After that the owner is notified through the optional
        /// RaiseCommandChange callback.
        /// </summary>
        protected void RaiseCommandChanges()
        {
            if (ImportFromExcelCommand != null)
            {
                ImportFromExcelCommand.RaiseCanExecuteChanged();
            }
            if (RaiseCommandChange != null)
            {
                RaiseCommandChange();
            }
        }
        #endregion

        #region Protected methods

        protected bool CanNavigateImport()
        {
            // Import writes into the grid rows, so it needs an idle view (no outstanding
            // AddIsBusy) and no row in edit mode.
            return !IsBusy && !IsInEditMode ;
        }

        #endregion

        public async Task GetCatalogItems(string catalogId, CancellationToken token, bool isAddPrice)
        {

            // The cache is cleared on every call. When the guard below fails, the cache is left
            // empty and holds nothing from an earlier catalogue.
            if (_catalogItems == null )
            {
                _catalogItems = new List<CatalogueSupplierItemsDetails>();
            }

            _catalogItems.Clear();

            // Loading happens only in add-price mode and only when both a catalogue id and a
            // stored supplier id are present.
            if (isAddPrice  && !string.IsNullOrWhiteSpace(catalogId) && !string.IsNullOrWhiteSpace(_catalogueSupplierId))
            {
                int? totalPages = null;
                // Pages hold 10000 items. The page count stays unknown until the first response
                // arrives.
                var pageRequest = new EvraTo.DataServices.Shared.Contracts.PagedRequest { PageNumber = 1, PageSize = 10000 };
                AddIsBusy();
                try
                {
                    // Paging continues until the page count reported by the first response is
                    // passed or cancellation is requested. For example, if the first response
                    // reports TotalPages 3, pages 1, 2 and 3 are fetched and PageNumber 4 ends the
                    // loop.
                    while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                    {
                        var req = new GetCatalogItemsbyCatIdPagedRequest() { CatalogId = catalogId, CatalogSupplierId = _catalogueSupplierId };
                        CorePagedRequest<GetCatalogItemsbyCatIdPagedRequest> customPageResult = new CorePagedRequest<GetCatalogItemsbyCatIdPagedRequest>(pageRequest, req);
                        var result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogItemsbyCatIdPaged(customPageResult, token);
                        if (result != null && result.Result != null)
                        {
                            _catalogItems.AddRange(result.Result);
                            // Totals come from the first response only; each later page just
                            // appends its items.
                            if (totalPages == null)
                            {
                                totalPages = result.TotalPages;
                                pageRequest.TotalRecords = result.TotalRecords;
                            }

                        }
                        else
                        {
                            // A missing result ends paging, because PageNumber starts at 1 and so
                            // can never be less than or equal to 0.
                            totalPages = 0;
                        }

                        pageRequest.PageNumber += 1;
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
                finally
                {
                    // Any failure stops paging and keeps the items fetched before it. The busy
                    // count is released whether the loop ends normally, by cancellation or by an
                    // exception.
                    RemoveIsBusy();
                }
            }
        }

        private async Task NavigateImport()
        {
            // Busy is raised first so that CanNavigateImport turns false while the import runs.
            AddIsBusy();
            try
            {
                string importErrors;
                Workbook importedWorkbook = SharedFunctions.ImportExcelFile(out importErrors);
                // When the file import reports errors, they are shown and the method returns. The
                // finally block still runs, but the RaiseCommandChange call after the try is not
                // reached on this path.
                if (!string.IsNullOrEmpty(importErrors))
                {
                    RemoveIsBusy();
                    VMService.DialogService.Alert(importErrors);
                    return;
                }

                // A null workbook, or one without an active sheet, goes to the else branch and the
                // generic read error.
                if (importedWorkbook != null && importedWorkbook.ActiveWorksheet != null)
                {
                    // The currency is read from row 1, column 3, which is the first data row under
                    // the header. It is matched against CurId without regard to case. With no
                    // match, SelectedCurrency gets FirstOrDefault's default value. The currency is
                    // applied only when SupplierDetails and its PortLookupControl exist.
                    if (SupplierDetails != null && SupplierDetails.PortLookupControl != null)
                        SupplierDetails.SelectedCurrency = CurrencyList.FirstOrDefault(x => x.CurId.ToUpper() == importedWorkbook.ActiveWorksheet.Cells[1, 3].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat).ToUpper());

                    //Update Work Book Item Details Grid
                    for (int importIndex = 1; importIndex < 1048576; importIndex++)
                    {
                        // Rows are read from row 1 (row 0 holds the headers) up to 1048576, the
                        // xlsx row limit. Columns 0 to 2 hold part name, maker's reference and
                        // unit of measure, in the order CreateTemplateWorkbook writes them.
                        string partName = importedWorkbook.ActiveWorksheet.Cells[importIndex, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string makerRefNo = importedWorkbook.ActiveWorksheet.Cells[importIndex, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string Uom = importedWorkbook.ActiveWorksheet.Cells[importIndex, 2].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        // Reading stops at the first row whose first three cells are all blank.
                        // With Uom blank, the "serv" test is false, so makerRefNo must be blank as
                        // well. Rows after such a gap are never read.
                        if (string.IsNullOrWhiteSpace(partName) && (string.IsNullOrWhiteSpace(makerRefNo) || Uom == "serv") && string.IsNullOrWhiteSpace(Uom))
                        {
                            break;
                        }
                        // A row is matched on all three keys, each compared upper-cased so
                        // differences in case still match. The first match in the loaded grid
                        // wins.
                        CatalogueSupplierItemsDetailsViewModel data = Items.FirstOrDefault(x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper()==Uom.ToUpper());
                        // A row not yet loaded in the grid is looked up in the GetCatalogItems
                        // cache. If found, it is wrapped, appended to Items and counted in
                        // TotalCount. A row found in neither place gets no values applied.
                        if (data == null && _catalogItems != null && _catalogItems.Any(x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper() == Uom.ToUpper()))
                        {
                            CatalogueSupplierItemsDetails item = _catalogItems.FirstOrDefault( x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper() == Uom.ToUpper());
                            if (item != null)
                            {
                                data = new CatalogueSupplierItemsDetailsViewModel(item, NavigationContext);
                                Add(data);
                                TotalCount = TotalCount + 1;
                            }
                        }

                        if (data != null)
                        {
                            // Each numeric cell is converted in its own try block. A blank or
                            // unparsable value leaves that field's old value, and the other
                            // columns still apply. Conversion uses the current thread culture, the
                            // same culture AddDataRows used when writing these values as text.
                            try
                            {
                                data.UnitCost = Convert.ToDecimal(importedWorkbook.ActiveWorksheet.Cells[importIndex, 4].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            }
                            catch (Exception) { }

                            try
                            {
                                data.MinOrderQty = Convert.ToInt32(importedWorkbook.ActiveWorksheet.Cells[importIndex, 5].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            }
                            catch (Exception) { }

                            try
                            {
                                data.ExWorks = Convert.ToInt32(importedWorkbook.ActiveWorksheet.Cells[importIndex, 6].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            }
                            catch (Exception) { }

                            string brand = Convert.ToString(importedWorkbook.ActiveWorksheet.Cells[importIndex, 7].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            // A blank brand keeps the existing brand. Otherwise the trimmed text
                            // is cut to 500 characters; for example, a 620-character brand keeps
                            // only its first 500.
                            if (!string.IsNullOrWhiteSpace(brand))
                            {
                                data.Brand =   brand.Trim().Length > 500 ? brand.Trim().Substring(0,500): brand.Trim();
                            }

                        }
                    }
                }

                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error in reading excel file.");
            }
            catch (Exception)
            {
                // Any exception while reading or matching rows shows the same generic error
                // message instead of propagating to the caller.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error in reading excel file.");
            }
            finally
            {
                RemoveIsBusy();
            }
            // The owner is notified after the busy count has dropped, so it can refresh state that
            // depends on the imported values.
            if (RaiseCommandChange != null)
            {
                RaiseCommandChange();
            }
            return;
        }

        private async Task NavigateExport()
        {
             // Export builds the template workbook from the current Items, writes it as xlsx into
             // a memory stream and passes the stream to the document service's download.
             var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
                string fileName = "Catalogue Pricing";
                //Removing the invalid charachter from filename
                Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");
                // Characters that are invalid in file names are replaced by spaces. The fixed name
                // used here contains none of them, so it passes through unchanged.
                fileName = regularExpression.Replace(fileName, " ");
                Stream stream = new MemoryStream();
                Workbook workbook = new Workbook();

                //Creating excel template
                workbook = CreateTemplateWorkbook();
                formatProvider.Export(workbook, stream);
                // Export leaves the stream position at the end, so it is rewound here to let the
                // download read the xlsx bytes from the start.
                stream.Seek(0, SeekOrigin.Begin);
                // The download identifier is the cleaned name followed by the first extension the
                // xlsx provider reports.
                var documentDownloadResponse = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse()
                {
                    ByteStream = stream,
                    Identifier = fileName + formatProvider.SupportedExtensions.First()
                };
                //using common document service method for local file export
                var file = string.Empty;
                AddIsBusy();
                try
                {
                    // A cancelled download is swallowed and leaves file empty, so no success
                    // message is shown and no file is opened.
                    file = await VMService.DataService.DocumentService.ProcessDocumentDownload(documentDownloadResponse, new ProgressIndicator(), new CustomQueueRequest
                    {
                        HideDownloadedDocumentOnUI = false
                    });
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();
                RestoreCulture();

                if (!string.IsNullOrEmpty(file))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported to excel succesfully");
                    // Opens the saved file with the program the operating system associates with
                    // its extension.
                    Process.Start(file);
                }
        }
        /// <summary>
        /// Builds the sheet that import reads back. Headers go in row 0; columns 0 to 7 are part
        /// name, maker's reference, UOM, currency, unit cost, min order qty, ex works and brand.
        /// Data rows start at row 1.
        /// </summary>
        private Workbook CreateTemplateWorkbook()
        {
            //Creating workbook and worksheets
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            //Disabling the undo-redo functionality for the worksheet.
            workbook.History.IsEnabled = false;

            // Create the grid header row style.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);

            // The style must be registered under this exact name before SetColumnHeader runs,
            // because SetColumnHeader applies it by name only.
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            // Set column header captions.
            SetColumnHeader(worksheet, "MakersPartDesc", 0, 0, 100); 
            SetColumnHeader(worksheet, "MakersRefNo", 0, 1, 100); 
            SetColumnHeader(worksheet, "UOM", 0, 2, 100); 
            SetColumnHeader(worksheet, "Currency", 0, 3, 100);
            SetColumnHeader(worksheet, "UnitCost", 0, 4, 100);
            SetColumnHeader(worksheet, "MinOrderQty", 0, 5, 100);
            SetColumnHeader(worksheet, "ExWorks", 0, 6, 100);
            SetColumnHeader(worksheet, "Brand", 0, 7, 100);
            // With no loaded items, only the header row is written, which gives an empty template.
            if (Items != null && Items.Any())
            {
                AddDataRows(workbook, worksheet, Items);
            }
            return workbook;
        }
        private void SetColumnHeader(Worksheet worksheet, string header, int row, int coulmn, int coulmnSize)
        {
            worksheet.Cells[row, coulmn].SetValue(header);
            worksheet.Cells[row, coulmn].SetStyleName("GridHeaderRowStyle");
            // DefaultColumnWidth belongs to the whole worksheet, so each call resets it and the
            // last call's width applies to every column. All calls here pass 100.
            worksheet.Cells[row, coulmn].Worksheet.DefaultColumnWidth = new ColumnWidth(coulmnSize, true);
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }
        /// <summary>
        /// Restores a culture saved in _cultureToRestore and clears the field, so it is restored at
        /// most once. While the field is null, the method does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        private async Task<PortLookupWrapper> GetPortDetailByName(string portName) {
            ReleaseCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.Common.PortDetail possibleNewPort = new EvraTo.DataServices.Shared.Contracts.Common.PortDetail();
            AddIsBusy();
            try
            {
                possibleNewPort = await VMService.DataService.PurchasingDataserviceAPI.GetPortDetailByName(portName, CreateCurrentCancelationToken());
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            return new PortLookupWrapper(possibleNewPort);
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, IList<CatalogueSupplierItemsDetailsViewModel> items)
        {
            using (IEnumerator<CatalogueSupplierItemsDetailsViewModel> enumerator = items.GetEnumerator())
            {
                // Create the grid data row style.
                CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);


                // The data style is registered and filled the same way as the header style, and
                // the data cells refer to it by name.
                gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

                // Data rows start at index 1 under the header and advance by one per item, in
                // Items order. Column 3 is left blank in every data row, and import reads the
                // currency only from row 1 of that column.
                int index = 1;
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    worksheet.Cells[index, 0].SetValue(item.PartName);
                    worksheet.Cells[index, 0].SetStyleName("GridDataRowStyle");

                    worksheet.Cells[index, 1].SetValue(item.MakersRef);
                    worksheet.Cells[index, 1].SetStyleName("GridDataRowStyle");

                    worksheet.Cells[index, 2].SetValue(item.UOM);
                    worksheet.Cells[index, 2].SetStyleName("GridDataRowStyle");
                    
                    // Numbers are written as text using the current culture. Import's Convert
                    // calls parse them back with that same culture.
                    worksheet.Cells[index, 4].SetValue(item.UnitCost.ToString());
                    worksheet.Cells[index, 4].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, 4].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[index, 5].SetValue(item.MinOrderQty.ToString());
                    worksheet.Cells[index, 5].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, 5].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[index, 6].SetValue(item.ExWorks.ToString());
                    worksheet.Cells[index, 6].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, 6].SetHorizontalAlignment(RadHorizontalAlignment.Right);

                    worksheet.Cells[index, 7].SetValue(item.Brand);
                    worksheet.Cells[index, 7].SetStyleName("GridDataRowStyle");

                    index = index + 1;

                }
            }
        }

        /// <summary>
        /// Supplies pages to the scroll base class. Without a stored supplier id, it returns an
        /// empty result without calling the service.
        /// </summary>
        protected override async Task<ScrollResult<List<CatalogueSupplierItemsDetailsViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (!string.IsNullOrEmpty(_catalogueSupplierId))
            {
                if (request != null && request.PageSize == 0)
                {
                    // A page size of 0 is replaced with 500, so the service is always asked for a
                    // real page size.
                    request.PageSize = 500;
                }
                AddIsBusy();
                PagedResponse<List<CatalogueSupplierItemsDetails>> result = null;
                try
                {
                    EvraTo.Framework.Common.Model.Common.CorePagedRequest<GetCatalogueSupplierItemsRequest> customPageRequest = new EvraTo.Framework.Common.Model.Common.CorePagedRequest<GetCatalogueSupplierItemsRequest>(request, new GetCatalogueSupplierItemsRequest()
                    {
                        CatalogueSupplierId = _catalogueSupplierId,
                    });
                    result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueSupplierItems(customPageRequest, token);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A failed call leaves result null. That case and an empty page both return
                // EmptyResult and leave TotalCount unchanged.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    TotalCount = result.TotalRecords;
                    // Each row's OnPropertyChanged is wired to OnAvailabilityChanged, so changes
                    // to a row's fields reach the owner's callback.
                    var data = result.Result.Select(x => new CatalogueSupplierItemsDetailsViewModel(x, NavigationContext) { OnPropertyChanged = () => this.OnAvailabilityChanged() ,  } ).ToList();
                    return new ScrollResult<List<CatalogueSupplierItemsDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<CatalogueSupplierItemsDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Callbacks and cached commands are dropped so this view model no longer holds
            // references handed in by its owner. The cache is emptied before base cleanup runs.
            RaiseCommandChange = null;
            AddMethodAction = null;
            _importFromExcelCommand = null;
            _dummnyTemplateCommand = null;
            if (_catalogItems != null)
            {
                _catalogItems.Clear();
                _catalogItems = null;
            }
            base.Cleanup();
        }
    }
}
