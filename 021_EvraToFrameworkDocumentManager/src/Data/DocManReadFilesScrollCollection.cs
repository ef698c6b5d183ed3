/*
 * Pages file records into an auto-paging scroll collection and then filters the loaded rows on the
 * client. After each refresh, SetFilters copies the loaded items into _fileList and builds sorted
 * distinct office and fleet lists for the filter choices. FilterSearchResults removes that copy
 * from the collection and re-adds only rows passing CheckFilter, so each new filter starts from
 * the full copy instead of the already filtered view. SetRequests must supply both requests first:
 * GetItems returns an empty result without a search request, and SetFilters and
 * FilterSearchResults do nothing without a filter request. ExportToExcel writes the copy into a
 * new Excel workbook through COM interop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;


using System.Windows;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class DocManReadFilesScrollCollection : BaseScrollCollection<DocManUnreadFilesResponseViewModel>
    {
        #region VIEWMODEL - OBJECTS
        // Declaration of any objects should be done here.
        private DocumentManagerUnreadFilesSearchRequest _searchRequest;
        private ViewModel.Start.Auditing.DocManUnreadFilesFilterRequest _filterRequest;
        /// <summary>
        /// Full set of rows from the last refresh that had items; filtering and export both read
        /// from it.
        /// </summary>
        private List<DocManUnreadFilesResponseViewModel> _fileList;
        #endregion
        #region VIEWMODEL - PROPERTIES
        // Declaration of any local Properties should be done here.
        private List<String> _availableOffices;
        public List<String> AvailableOffices
        {
            get { return _availableOffices; }
            set { Set(() => AvailableOffices, ref _availableOffices, value); }
        }
        private List<String> _availableFleets;
        public List<String> AvailableFleets
        {
            get { return _availableFleets; }
            set { Set(() => AvailableFleets, ref _availableFleets, value); }
        }
        #endregion
        #region CONSTRUCTOR
        public DocManReadFilesScrollCollection(INavigationContext context) : base(context, false)
        {
            this.AutoPage = true;
            // Hooks the snapshot step to the end of every refresh, so filter lists follow the
            // loaded data.
            this.OnRefreshComplete += SetFilters;
            // Starts as an empty list so the Any check in FilterSearchResults can run before the
            // first refresh.
            _fileList = new List<DocManUnreadFilesResponseViewModel>();
            
        }
        #endregion
        #region BASECOLLECTION IMPLEMENTATION
         protected override async Task<ScrollResult<List<DocManUnreadFilesResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            
             if (this._searchRequest != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.DocumentManager.DocManUnreadFiles>> response = null;
                 
                AddIsBusy();
                try
                {
                    // Copies the scroll position into the shared search request, so the object
                    // passed to SetRequests is changed on each page request.
                    _searchRequest.PageNumber = request.PageNumber;
                    _searchRequest.PageSize = request.PageSize;
                }
                catch (OperationCanceledException)
                {
                    // Swallow this Exception, Do Nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or empty result becomes an empty scroll result instead of an empty page.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    // Each record is wrapped in a view model, and the page totals come from the
                    // response, not from the incoming request.
                    return new ScrollResult<List<DocManUnreadFilesResponseViewModel>>(response.Result.Select(x => new DocManUnreadFilesResponseViewModel(x, NavigationContext)).ToList(), response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
                else
                {
                    return ScrollResult<List<DocManUnreadFilesResponseViewModel>>.EmptyResult();
                }
            }
            else
            {
                return ScrollResult<List<DocManUnreadFilesResponseViewModel>>.EmptyResult();
            }
             
        }
         #endregion
        #region OPERATIONS

        private void SetFilters()
        {
            // With no items the earlier snapshot and filter lists are kept rather than cleared.
            if (Items != null && this.Items.Any() && _filterRequest != null)
            {
                // Names are made distinct and then sorted, so offices B, A, B give the list A, B.
                this.AvailableOffices = this.Items.Select(s => s.OfficeName).Distinct().OrderBy(o => o).Select(o => o).ToList();
                this.AvailableFleets = this.Items.Select(s => s.FleetName).Distinct().OrderBy(o => o).Select(o => o).ToList();
                // Copies into a new list, so the later RemoveRange and AddRange on the collection
                // do not change the snapshot.
                _fileList = this.Items.Select(s => s).ToList();
            }
        }

        public void FilterSearchResults()
        {
            if (Items != null && this._filterRequest != null && _fileList.Any())
            {
                //First clear existing artefacts
                this.RemoveRange(_fileList);

                // Example: with ten rows in the snapshot and a fleet filter that three of them
                // match, the collection ends with those three, and clearing the filter brings back
                // all ten.
                this.AddRange(_fileList.Where(x => CheckFilter(x)).ToList());
            }
           
        }


        /// <summary>
        /// Each criterion applies only when set, and a blank or whitespace string counts as not
        /// set. Fleet and office must match exactly, while folder and file names are
        /// case-insensitive substring matches made by upper-casing both sides. Once isMatch is
        /// false, later checks skip their bodies, so the first failing criterion decides.
        /// </summary>
        private bool CheckFilter(DocManUnreadFilesResponseViewModel item)
        {
            bool isMatch = true;
            if(!string.IsNullOrWhiteSpace(_filterRequest.SelectedFleet) & isMatch)
            {
                isMatch = item.FleetName == _filterRequest.SelectedFleet;
            }
            if (!string.IsNullOrWhiteSpace(_filterRequest.SelectedOffice) & isMatch)
            {
                isMatch = item.OfficeName == _filterRequest.SelectedOffice;
            }

            if (!string.IsNullOrWhiteSpace(_filterRequest.FolderSearch) & isMatch)
            {
                isMatch = item.FolderName.ToUpper().Contains(_filterRequest.FolderSearch.ToUpper());
            }

            if (!string.IsNullOrWhiteSpace(_filterRequest.FilenameSearch) & isMatch)
            {
                isMatch = item.FileName.ToUpper().Contains(_filterRequest.FilenameSearch.ToUpper());
            }

            if (_filterRequest.DateFromSearch != null & isMatch)
            {
                // Both date bounds are exclusive: a file uploaded exactly at DateFromSearch or
                // DateToSearch is left out.
                isMatch = item.UploadedDate > _filterRequest.DateFromSearch;
            }

            if (_filterRequest.DateToSearch != null & isMatch)
            {
                isMatch = item.UploadedDate < _filterRequest.DateToSearch;
            }
            
            return isMatch;
        }

        /// <summary>
        /// Stores the callers' objects, not copies, so later edits to the filter request are seen
        /// by the next FilterSearchResults.
        /// </summary>
        public void SetRequests(DocumentManagerUnreadFilesSearchRequest searchRequest, ViewModel.Start.Auditing.DocManUnreadFilesFilterRequest filterRequest)
        {
            this._searchRequest = searchRequest;
            this._filterRequest = filterRequest;
        }
        #endregion
        #region DISPOSE 
        /// <summary>
        /// Empties and drops the filter lists, the snapshot and both requests before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Added to remove all Event and Action Handlers
            if (this._availableFleets != null)
            {
                this._availableFleets.Clear();
                this._availableFleets = null;
            }
            if (this._availableOffices != null)
            {
                this._availableOffices.Clear();
                this._availableOffices = null;
            }

            this._fileList = null;
            this._searchRequest = null;
            this._filterRequest = null;
            
            base.Cleanup();
        }
        #endregion

        #region EXPORT TO EXCEL

        /// <summary>
        /// Exports the full snapshot in _fileList, not the currently filtered view. Excel stays
        /// hidden with alerts off while cells are filled one by one, and the workbook is left open
        /// and unsaved for the user.
        /// </summary>
        public void ExportToExcel()
        {
            Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.Application();
            oExcel.Visible = false;
            oExcel.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel.Workbook oBook = oExcel.Workbooks.Add(System.Reflection.Missing.Value);
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oBook.ActiveSheet;
            oSheet.get_Range("A:D", System.Reflection.Missing.Value).ColumnWidth = "20";

            oSheet.get_Range("A1", "D1").Style.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            Microsoft.Office.Interop.Excel.Range oRange;
            oRange = oSheet.get_Range("A1", "A1");
            oRange.Value2 = "OFFICE";
            
            oRange = oSheet.get_Range("B1", "B1");
            oRange.Value2 = "FLEET";

            oRange = oSheet.get_Range("C1", "C1");
            oRange.Value2 = "VESSEL";

            oRange = oSheet.get_Range("D1", "D1");
            oRange.Value2 = "FOLDER";

            oRange = oSheet.get_Range("E1", "E1");
            oRange.Value2 = "FILE";

            oRange = oSheet.get_Range("F1", "F1");
            oRange.Value2 = "UPLOADED ON";

            oRange = oSheet.get_Range("G1", "G1");
            oRange.Value2 = "READ BY";

            oRange = oSheet.get_Range("H1", "H1");
            oRange.Value2 = "READ DATE";

            String cellPosition;

            // Row 1 holds the headers, so data starts at row 2 and the third snapshot item lands
            // in row 4.
            int RowNumber = 2;
            foreach (var item in _fileList)
            {
                cellPosition = "A" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.OfficeName;

                cellPosition = "B" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.FleetName;

                cellPosition = "C" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.VesselName;

                cellPosition = "D" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.FolderName;

                cellPosition = "E" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.FileName;

                cellPosition = "F" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                // Dates are written as text in the pattern time then day, month and year, not as
                // Excel date values.
                oRange.Value2 = item.UploadedDate.ToString("HH:mm dd-MMM-yyyy");

                cellPosition = "G" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.ReadBy;

                cellPosition = "H" + RowNumber.ToString();
                oRange = oSheet.get_Range(cellPosition, cellPosition);
                oRange.Value2 = item.ReadDate.ToString("HH:mm dd-MMM-yyyy");

                RowNumber = RowNumber + 1;
            }

            // The application is shown only after every row is written, so the user sees the
            // finished sheet.
            oExcel.Visible = true;
        }
      
        #endregion

    }
}
