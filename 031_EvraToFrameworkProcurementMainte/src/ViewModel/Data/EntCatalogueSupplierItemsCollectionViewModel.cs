/*
 * Holds a paged, scrolling list of catalogue items for one supplier, and also exports an empty
 * pricing template to Excel and imports prices back from a filled-in sheet. GetItems loads pages
 * for SupplierId and hooks each item's change notification to RaiseCommandChange. GetCatalogItems
 * should run before an import: it fills a cache of the catalogue's items, so import can add
 * matching rows that are not yet in Items. NavigateImport matches sheet rows to items by part
 * name, maker's ref and UOM, ignoring case, and copies cost, quantity, availability and text
 * fields onto them. The IEditableCollection edit hooks toggle IsInEditMode and dirty state, and
 * the import command stays disabled while either busy or edit mode is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Command;



namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class EntCatalogueSupplierItemsCollectionViewModel : BaseScrollCollection<EntCatalogueSupplierItemsDetailsViewModel>, IEditableCollection
    {
        #region Public Properties
        /// <summary>
        /// Refresh callback for command states. It runs after an import, on edit begin, cancel and
        /// end, on Update and on availability changes, and each loaded item's OnPropertyChanged is
        /// set to it. Every call checks it for null first.
        /// </summary>
        public Action RaiseCommandChange { get; set; }

        public string SupplierId
        {
            get { return _supplierId; }
            set
            {
                // Setting the id does not reload anything here. GetItems reads the backing field
                // on the next page request and returns an empty result while the id is null or
                // empty.
                Set<string>(() => this.SupplierId, ref _supplierId, value);
            }
        }

        /// <summary>
        /// BeginEdit sets this and CancelEdit or EndEdit clears it. While it is true,
        /// CanNavigateImport returns false, so import is blocked during a grid edit.
        /// </summary>
        public bool IsInEditMode { get; private set; }

        public Action AddMethodAction { get; set; }

        /// <summary>
        /// When set, import writes the start and end dates and the currency from the sheet's first
        /// data row onto it. When null, those header values are not read.
        /// </summary>
        public EntCatalogueSupplierDetailsViewModel SupplierDetails
        {
            get { return _supplierDetails; }
            set
            {
                Set<EntCatalogueSupplierDetailsViewModel>(() => this.SupplierDetails, ref _supplierDetails, value);
            }
        }

        /// <summary>
        /// Import looks up the currency in this list by CurId, ignoring case, whenever
        /// SupplierDetails is set. It must therefore be assigned before an import in that case.
        /// </summary>
        public SpecialisedObservableCollection<CmpCurrDetail> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set<SpecialisedObservableCollection<CmpCurrDetail>>(() => this.CurrencyList, ref _currencyList, value);
            }
        }

        #endregion
        #region Private Fields

        string _supplierId;
        CultureInfo _cultureToRestore;
        /// <summary>
        /// All items of the catalogue, filled by GetCatalogItems. Import uses it as a fallback
        /// source for rows that match nothing in Items. Cleanup empties it and drops it.
        /// </summary>
        List<EntCatalogueSupplierItemsDetails> _catalogItems;
        EntCatalogueSupplierDetailsViewModel _supplierDetails;
        SpecialisedObservableCollection<CmpCurrDetail> _currencyList;

        #endregion

        #region Constructor
        public EntCatalogueSupplierItemsCollectionViewModel(INavigationContext context)
           : base(context, false)
        {
            this.AutoPage = true;
        }

        #endregion

        #region Import And Export Excel

        private RelayCommand _importFromExcelCommand;
        /// <summary>
        /// Turns the trimmed country text from column 12 into the id stored in Cnt_Id_Origin. When
        /// null, the origin is left as it was.
        /// </summary>
        public Func<string, string> FetchCountryId;


        public RelayCommand ImportFromExcelCommand
        {
            get
            {
                // Created on first access and kept until Cleanup nulls it; the next access then
                // builds a new one. CanNavigateImport decides whether it can execute.
                return _importFromExcelCommand
                    ?? (_importFromExcelCommand = new RelayCommand(NavigateImport, CanNavigateImport));
            }
        }

        RelayCommand _dummnyTemplateCommand;
        public RelayCommand DummnyTemplateCommand
        {
            get
            {
                // Runs the export through an async lambda, so the command returns at the first
                // await while the download continues.
                return _dummnyTemplateCommand
                    ?? (_dummnyTemplateCommand = new RelayCommand(async () => await NavigateExport()));
            }
        }

        private async Task NavigateExport()
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = "Catalogue Pricing";
            // Replaces characters that cannot appear in file names with spaces. The fixed name
            // contains none of them, so it stays unchanged.
            Regex regularExpression = new Regex("[;\\/:*?\"<>|&']");
            fileName = regularExpression.Replace(fileName, " ");

            Stream output = new MemoryStream();
            Workbook workbook = new Workbook();
            workbook = CreateTemplateWorkbook();

            formatProvider.Export(workbook, output);
            // Rewinds the stream after Export wrote to it, so the download reads the workbook from
            // its first byte instead of from the end.
            output.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = output;
            // The download name is the cleaned file name plus the XLSX provider's first supported
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string filePath = string.Empty;

            AddIsBusy();
            try
            {
               // If the download is cancelled, filePath stays empty, so the success alert and
               // opening the file are skipped.
               filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException Oce)
            {

            }

            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, "Data exported to excel succesfully");
                // Opens the downloaded file with the application the system associates with it.
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// Builds a workbook whose only content is a header row in row 0, columns 0 to 13.
        /// NavigateImport reads the same positions: 1 and 2 are dates, 3 to 5 are the match keys, 6
        /// is the currency, 7 to 13 are the item fields. Moving a header here means changing the
        /// index read there. History is turned off so that building the template is not recorded as
        /// undo steps.
        /// </summary>
        private Workbook CreateTemplateWorkbook()
        {
            Workbook workbook = new Workbook();
            Worksheet sheet = workbook.Worksheets.Add();

            workbook.History.IsEnabled = false;

            // SetColumnHeader applies this style by its name, so the two strings must stay
            // identical.
            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle");
            headerRowStyle = headerRowStyle.SetGridHeaderRowStyle();

            SetColumnHeader(sheet, "ECH_Name", 0, 0, 120);
            SetColumnHeader(sheet, "DateValidFrom", 0, 1, 90);
            SetColumnHeader(sheet, "ValidToDate", 0, 2, 90);
            SetColumnHeader(sheet, "MakersPartDesc", 0, 3, 100);
            SetColumnHeader(sheet, "MakersRefNo", 0, 4, 100);
            SetColumnHeader(sheet, "UOM", 0, 5, 100);
            SetColumnHeader(sheet, "Currency", 0, 6, 100);
            SetColumnHeader(sheet, "UnitCost", 0, 7, 100);
            SetColumnHeader(sheet, "MinOrderQty", 0, 8, 100);
            SetColumnHeader(sheet, "Availabilty", 0, 9, 100);
            SetColumnHeader(sheet, "Delivery Time", 0, 10, 100);
            SetColumnHeader(sheet, "Brand", 0, 11, 100);
            SetColumnHeader(sheet, "CountryOfOrigin", 0, 12, 60);
            SetColumnHeader(sheet, "SupplierRemarks", 0, 13, 100);

            return workbook;
        }

        private void SetColumnHeader(Worksheet worksheet, string header, int row, int coulmn, int coulmnSize)
        {
            worksheet.Cells[row, coulmn].SetValue(header);
            worksheet.Cells[row, coulmn].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[row, coulmn].Worksheet.DefaultColumnWidth = new ColumnWidth(coulmnSize, true);
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Puts a saved culture back on the current thread and clears the field, so a second call
        /// does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;

            }
        }

        /// <summary>
        /// Always empties the cache first. It only queries the service when isAddPrice is true and
        /// both catalogId and SupplierId are non-blank. The helper fetches every page and returns
        /// the combined list, which replaces the cache.
        /// </summary>
        public async Task GetCatalogItems(string catalogId,CancellationToken token, Boolean isAddPrice)
        {
            if (_catalogItems == null)
        {
            _catalogItems = new List<EntCatalogueSupplierItemsDetails>();
        }

        // Because of this clear, a call with isAddPrice false leaves an empty cache, and import
        // can then only update rows already in Items.
        _catalogItems.Clear();

        if (isAddPrice && !string.IsNullOrWhiteSpace(catalogId) && !string.IsNullOrWhiteSpace(SupplierId))
            {
                AddIsBusy();
                try
                {
                    GetEntityCatalogItemsbyCatIdPagedRequest request = new GetEntityCatalogItemsbyCatIdPagedRequest
                    {
                        CatalogId = catalogId,
                        CatalogSupplierId = SupplierId
                    };
                    _catalogItems = await EvraTo.Framework.Common.Module.Model.SharedFunctions.GetTotalItemsByPagedServiceAsync<EntCatalogueSupplierItemsDetails>(10000,
                         pageRequest => VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogItemsbyCatIdPaged(new CorePagedRequest<GetEntityCatalogItemsbyCatIdPagedRequest>(pageRequest, request), token));
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private void NavigateImport()
        {
        AddIsBusy();
            try
            {
                string exceptionMessage;
                // ImportExcelFile returns both the workbook and an error text. A non-empty text
                // means the file could not be read, and the import stops after showing it.
                Workbook importedWorkbook = EvraTo.Framework.Common.Module.Model.SharedFunctions.ImportExcelFile(out exceptionMessage);

                if (!string.IsNullOrEmpty(exceptionMessage))
                {
                    RemoveIsBusy();
                    VMService.DialogService.Alert(exceptionMessage);
                    return;
                }

                if (importedWorkbook != null && importedWorkbook.ActiveWorksheet != null)
                {
                    if (SupplierDetails != null)
                    {
                        double oaDate;
                        // Row 1 (the first data row) column 1 holds the start date as an OLE
                        // Automation day number, which FromOADate turns into a DateTime. If the
                        // cell is not numeric, the cast throws and the start date keeps its
                        // previous value.
                        try { oaDate = double.Parse(((CellValueBase<double>)importedWorkbook.ActiveWorksheet.Cells[1, 1].GetValue().Value).Value.ToString()); SupplierDetails.StartDate = DateTime.FromOADate(oaDate); }
                        catch (Exception) { RemoveIsBusy(); }

                        try { oaDate = double.Parse(((CellValueBase<double>)importedWorkbook.ActiveWorksheet.Cells[1, 2].GetValue().Value).Value.ToString()); SupplierDetails.EndDate = DateTime.FromOADate(oaDate); }
                        catch (Exception) { RemoveIsBusy(); }

                        // Currency comes from row 1 column 6 and is matched against CurId,
                        // ignoring case. With no match, SelectedCurrency becomes null.
                        SupplierDetails.SelectedCurrency = CurrencyList.FirstOrDefault(x => x.CurId.ToUpper() == importedWorkbook.ActiveWorksheet.Cells[1, 6].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat).ToUpper());
                    }

                    // Data starts at row index 1 because row 0 holds the template headers. 1048576
                    // is the XLSX row limit, so the loop really ends at the first blank row.
                    for (int i = 1; i < 1048576; i++)
                    {
                        string partName = importedWorkbook.ActiveWorksheet.Cells[i, 3].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string makerRefNo = importedWorkbook.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string Uom = importedWorkbook.ActiveWorksheet.Cells[i, 5].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                        // A row whose part name, maker's ref and UOM are all blank ends the scan.
                        // Any rows after a gap row are therefore never read.
                        if (string.IsNullOrWhiteSpace(partName) && (string.IsNullOrWhiteSpace(makerRefNo) || Uom == "serv") && string.IsNullOrWhiteSpace(Uom))
                            break;

                        // Looks first among loaded items, comparing all three keys in upper case.
                        // For example, "Filter"/"ab-1"/"pcs" matches "FILTER"/"AB-1"/"PCS".
                        EntCatalogueSupplierItemsDetailsViewModel current = Items.FirstOrDefault(x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper() == Uom.ToUpper());

                        if (current == null)
                        {
                            // If no loaded item matches, the cached catalogue items are checked
                            // with the same keys. A hit is wrapped in a new view model and
                            // appended, so the sheet can bring in items that were not paged in
                            // yet.
                            if (_catalogItems != null && _catalogItems.Any(x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper() == Uom.ToUpper()))
                            {
                                EntCatalogueSupplierItemsDetails item = _catalogItems.FirstOrDefault(x => x.PartName.ToUpper() == partName.ToUpper() && x.MakersRef.ToUpper() == makerRefNo.ToUpper() && x.UOM.ToUpper() == Uom.ToUpper());
                                if (item != null)
                                {
                                    current = new EntCatalogueSupplierItemsDetailsViewModel(item, NavigationContext);
                                    this.Add(current);
                                }
                            }
                        }

                        // A row matching neither source is skipped silently. For a match, each
                        // field below is converted on its own, so one bad cell leaves only that
                        // field unchanged and the row is still processed.
                        if (current != null)
                        {
                            try { current.UnitCost = Convert.ToDecimal(importedWorkbook.ActiveWorksheet.Cells[i, 7].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat)); }
                            catch (Exception) { }

                            try { current.MinOrderQty = Convert.ToInt32(importedWorkbook.ActiveWorksheet.Cells[i, 8].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat)); }
                            catch (Exception) { }

                            // Column 10, headed Delivery Time in the template, is stored as an
                            // integer in ExWorks.
                            try { current.ExWorks = Convert.ToInt32(importedWorkbook.ActiveWorksheet.Cells[i, 10].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat)); }
                            catch (Exception) { }

                            try
                            {
                                string strAvaiability = importedWorkbook.ActiveWorksheet.Cells[i, 9].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                                // Only "yes", "true" or "1", ignoring case, give true. Any other
                                // text, including "Y", and a blank cell set IsAvailable to false,
                                // so a blank overwrites an earlier true.
                                current.IsAvailable = !string.IsNullOrEmpty(strAvaiability) ? strAvaiability.ToLower() == "yes" || strAvaiability.ToLower() == "true" || strAvaiability.ToLower() == "1" : false;
                            }
                            catch (Exception e)
                            {
                            }

                            string Brand = Convert.ToString(importedWorkbook.ActiveWorksheet.Cells[i, 11].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            string Id = Convert.ToString(importedWorkbook.ActiveWorksheet.Cells[i, 12].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            string remarks = Convert.ToString(importedWorkbook.ActiveWorksheet.Cells[i, 13].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat));
                            // Brand and remarks are trimmed and cut to their first 500 characters.
                            // A blank cell leaves the existing value in place.
                            if (!string.IsNullOrWhiteSpace(Brand))
                            {
                                current.Brand = Brand.Trim().Length > 500 ? Brand.Trim().Substring(0, 500) : Brand.Trim();
                            }

                            if (!string.IsNullOrWhiteSpace(remarks))
                            {
                                current.SupplierRemarks = remarks.Trim().Length > 500 ? remarks.Trim().Substring(0, 500) : remarks.Trim();
                            }

                            if (!string.IsNullOrWhiteSpace(Id) && FetchCountryId != null)
                            {
                                current.Cnt_Id_Origin = FetchCountryId(Id.Trim());
                            }

                        }

                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error in reading excel file.");
                }
            }
            catch (Exception ex)
            {
                // Any other exception ends the loop. Rows updated before it keep their new values,
                // and the message is shown.
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after every import attempt, whether it succeeded or failed, so commands such as
            // save can re-check their state.
            if (RaiseCommandChange != null)
            {
                RaiseCommandChange();
            }


}

        protected Boolean CanNavigateImport()
        {
            // Import is allowed only when nothing is loading and no grid row is being edited.
            return !IsBusy && !IsInEditMode;
        }

        #endregion

        protected override async Task<ScrollResult<List<EntCatalogueSupplierItemsDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no supplier chosen, an empty page is returned without calling the service.
            if (string.IsNullOrEmpty(_supplierId))
                return ScrollResult<List<EntCatalogueSupplierItemsDetailsViewModel>>.EmptyResult();

            // A page size of 0 is replaced by 500 before the request is built.
            if (request != null && request.PageSize == 0)
                request.PageSize = 500;

            AddIsBusy();

            PagedResponse<List<EntCatalogueSupplierItemsDetails>> result = null;
            try
            {
                var corePagedRequest = new CorePagedRequest<GetEntCatalogueSupplierItemsRequest>(request, new GetEntCatalogueSupplierItemsRequest
                {
                    SupplierId = _supplierId
                });
                result = await VMService.DataService.PurchasingDataserviceAPI.GetEntCatalogueSupplierItems(corePagedRequest, token);

            }
            catch (Exception ex)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // Each DTO is wrapped in a view model that calls RaiseCommandChange on its
                // property changes, and the server's paging figures are passed on unchanged.
                var data = result.Result.Select(x => new EntCatalogueSupplierItemsDetailsViewModel(x, NavigationContext) { OnPropertyChanged = RaiseCommandChange }).ToList();
                return new ScrollResult<List<EntCatalogueSupplierItemsDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<EntCatalogueSupplierItemsDetailsViewModel>>.EmptyResult();
        }

        public void BeginEdit(object item, ref bool cancel)
        {
            // A direct cast throws for any other item type. A null item passes the cast and is
            // ignored.
            EntCatalogueSupplierItemsDetailsViewModel entccat = (EntCatalogueSupplierItemsDetailsViewModel)item;
            if (entccat != null)
            {
                AddIsDirty();

                IsInEditMode = true;

                RaiseCommandChanges();
            }

        }


        public void CancelEdit(object item, IDictionary<string, object> oldValues)
        {
            // Dirty state is removed only if an edit was started. Commands are refreshed either
            // way.
            if (IsInEditMode)
            {
                IsInEditMode = false;
                RemoveIsDirty();
            }
            RaiseCommandChanges();
        }

        public object Create()
        {
            return new object();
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

        public void Delete(object item)
        {

        }

        public void EndEdit(object item)
        {
            EntCatalogueSupplierItemsDetailsViewModel entccat = (EntCatalogueSupplierItemsDetailsViewModel)item;
            if (entccat != null)
            {
                // Edit mode and dirty state are cleared together, and only while IsDirty is set.
                if (IsDirty)
                {
                    IsInEditMode = false;
                    RemoveIsDirty();
                    RaiseCommandChanges();
                }

            }
        }

        public void Update(object item)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Every item passes validation, so EndEdit is never blocked here.
        /// </summary>
        public bool Validate(object item, IDictionary<string, object> oldValues)
        {
            return true;
        }

        /// <summary>
        /// Called when an item's availability changes, so dependent commands re-evaluate.
        /// </summary>
        public void OnAvailabilityChanged()
        {
            if (RaiseCommandChange != null)
                RaiseCommandChange();
        }

        protected void RaiseCommandChanges()
        {
            if (RaiseCommandChange != null)
                RaiseCommandChange();
        }

        public override void Cleanup()
        {
            // Dropping the delegates and the cache stops this view model from keeping other
            // objects alive. The command getters build new commands if they are read again.
            RaiseCommandChange = null;
            AddMethodAction = null;
            _importFromExcelCommand = null;
            _dummnyTemplateCommand = null;

            if (_catalogItems != null)
            {
                _catalogItems.Clear();
                _catalogItems = null;
            }

            FetchCountryId = null;

            base.Cleanup();
        }
    }
}
