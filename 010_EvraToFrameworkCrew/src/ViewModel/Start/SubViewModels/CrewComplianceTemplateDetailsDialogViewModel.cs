/*
 * Backs a dialog that shows one compliance template. Refresh takes a template id, loads the
 * template with its mappings from the compliance API, and turns each mapped document into a row
 * holding one column per rank. Rank columns are built once from the response and then copied for
 * each document, with that document's TMC values looked up by matching rank id. Two commands load
 * equivalence documents and a coverage document tree for a chosen document id. A third command
 * exports a grid to an xlsx workbook under the grid's culture, passes it to the document download
 * service and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Compliance;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class CrewComplianceTemplateDetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Thread culture that SetCulture replaced for the length of an export; null means there is
        /// nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore = null;
        /// <summary>
        /// Set by Refresh from the navigation parameter; zero or negative values stop any fetch.
        /// </summary>
        private long _templateId;
        private SpecialisedObservableCollection<DocumentMappingResponseViewModel> _documentList;
        private string _templateName;
        private string _templateFlag;
        private bool _isTemplateCore;
        private string _exportFileName;
        private bool _templateRankEquivalents;
        private List<ComplianceEquivalenceDocumentResponse> _equivalenceDocumentList;
        /// <summary>
        /// Roots of the coverage tree; GetCoverageDocumentList empties and refills this same
        /// instance rather than replacing it.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>> _coverageDocumentList;
        /// <summary>
        /// Rank column templates built once by GenerateColumns; each document row gets its own
        /// copies of them.
        /// </summary>
        private SpecialisedObservableCollection<DynamicRankColumn> _dynamicColumnList;
        private bool _isColumnLoaded;
        private bool _doesEquivalentDocumentsExists;
        private bool _doesCoverageDocumentsExists;
        private RelayCommand<string> _getEquivalenceDocumentListCommand;
        private RelayCommand<string> _getCoverageDocumentListCommand;
        private RelayCommand<VGridView> _exportGridCommand;
        /// <summary>
        /// Grid passed to the last export; SetCulture reads its language and CreateWorkbook reads
        /// its columns and items.
        /// </summary>
        private VGridView _dataGrid = null;

        public SpecialisedObservableCollection<DocumentMappingResponseViewModel> DocumentList
        {
            get { return _documentList; }
            set
            {
                Set(() => DocumentList, ref _documentList, value);
            }
        }
        public string TemplateName
        {
            get { return _templateName; }
            set { Set(() => TemplateName, ref _templateName, value); }
        }
        public string TemplateFlag
        {
            get { return _templateFlag; }
            set { Set(() => TemplateFlag, ref _templateFlag, value); }
        }
        public bool IsTemplateCore
        {
            get { return _isTemplateCore; }
            set { Set(() => IsTemplateCore, ref _isTemplateCore, value); }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        public bool TemplateRankEquivalents
        {
            get { return _templateRankEquivalents; }
            set
            {
                Set(() => TemplateRankEquivalents, ref _templateRankEquivalents, value);
            }
        }

        public List<ComplianceEquivalenceDocumentResponse> EquivalenceDocumentList
        {
            get { return _equivalenceDocumentList; }
            set
            {
                Set(() => EquivalenceDocumentList, ref _equivalenceDocumentList, value);
            }
        }

        public SpecialisedObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>> CoverageDocumentList
        {
            get { return _coverageDocumentList; }
            set
            {
                // Set returns true only when the reference changed, and in that case one more
                // change notification is raised by name.
                if (Set(() => CoverageDocumentList, ref _coverageDocumentList, value))
                {
                    RaisePropertyChanged("CoverageDocumentList");
                }
            }
        }

        public SpecialisedObservableCollection<DynamicRankColumn> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set { Set(() => DynamicColumnList, ref _dynamicColumnList, value); }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public bool DoesEquivalentDocumentsExists
        {
            get { return _doesEquivalentDocumentsExists; }
            set { Set(() => DoesEquivalentDocumentsExists, ref _doesEquivalentDocumentsExists, value); }
        }

        public bool DoesCoverageDocumentsExists
        {
            get { return _doesCoverageDocumentsExists; }
            set { Set(() => DoesCoverageDocumentsExists, ref _doesCoverageDocumentsExists, value); }
        }

        public RelayCommand<string> GetEquivalenceDocumentListCommand
        {
            get
            {
                // Created on first access and cached; Cleanup drops the cached instance, so a
                // later access builds a new one.
                return _getEquivalenceDocumentListCommand ?? (_getEquivalenceDocumentListCommand = new RelayCommand<string>(GetEquivalenceDocumentList));
            }
        }

        public RelayCommand<string> GetCoverageDocumentListCommand
        {
            get
            {
                return _getCoverageDocumentListCommand ?? (_getCoverageDocumentListCommand = new RelayCommand<string>(GetCoverageDocumentList));
            }

        }

        public RelayCommand<VGridView> ExportGridCommand
        {
            get
            {
                return _exportGridCommand ?? (_exportGridCommand = new RelayCommand<VGridView>(ExportData));
            }
        }

        public CrewComplianceTemplateDetailsDialogViewModel() : base("Compliance Template Details", "Compliance Template Details", null)
        {
            this.ShowTransparentBackground = true;
            // Created up front because GetCoverageDocumentList calls AddIsBusy on this collection
            // without a null check.
            CoverageDocumentList = new SpecialisedObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>>(this.NavigationContext);
        }
        protected override void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, object> holding a boxed long under
            // "TemplateId"; a boxed int would fail the unboxing cast.
            if (parameter != null)
            {
                var param = parameter as Dictionary<string, object>;
                _templateId = (long)param["TemplateId"];

                if (_templateId > 0)
                {
                    // Fire-and-forget: the busy indicator and the request start at once, but
                    // base.Refresh runs before the response arrives.
                    GetTemplateDetails();
                }
            }
            base.Refresh(parameter);
        }
        async void GetTemplateDetails()
        {
            await GetTemplateDetailsAsync();
        }

        async Task GetTemplateDetailsAsync()
        {
            if (_templateId <= 0)
                return;

            TemplateCompleteResponse response = null;

            // Busy state is removed in finally, so the indicator clears even when the request
            // throws or is cancelled.
            AddIsBusy();

            var token = GetCurrentCancellationToken();
            try
            {
                response = await this.VMService.DataService.ComplianceAPI.GetTemplateCompleteById(new TemplateCompleteRequest { TemplateId = _templateId.ToString(), FetchMappingDetails = true }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.TemplateDetails != null)
                {
                    TemplateName = response.TemplateDetails.TemplateName;
                    TemplateFlag = response.TemplateDetails.TemplateFlag;
                    IsTemplateCore = response.TemplateDetails.IsCoreTeplate;
                    TemplateRankEquivalents = response.TemplateDetails.IsUseRankEquivaluents;
                    // Each run of characters other than digits, letters, hyphen, space or dot
                    // becomes one underscore, e.g. "Deck/Eng: A" becomes "Deck_Eng_ A"; the date
                    // is appended afterwards in the current culture's short date pattern.
                    ExportFileName = Regex.Replace(_templateName, @"[^0-9a-zA-Z- .]+", "_") + "_" + DateTime.Today.ToShortDateString();
                }

                // Rows are built only when the response has at least one rank column and at least
                // one document; otherwise the previous DocumentList stays in place.
                if (response.Mappings != null && response.Mappings.RankDynamicColumnDetails != null && response.Mappings.RankDynamicColumnDetails.Any()
                    && response.Mappings.DocumentDetails != null && response.Mappings.DocumentDetails.Any())
                {
                    // Columns come only from the first response that has any; later refreshes
                    // reuse those rank headers and ignore the new rank list.
                    if (DynamicColumnList == null || !DynamicColumnList.Any())
                    {
                        GenerateColumns(response.Mappings.RankDynamicColumnDetails);
                    }

                    DocumentList = new SpecialisedObservableCollection<DocumentMappingResponseViewModel>();
                    // Every document gets a full copy of every rank column, so each row always has
                    // as many cells as there are rank columns.
                    response.Mappings.DocumentDetails.ForEach(document =>
                    {
                        DocumentList.Add(
                            new DocumentMappingResponseViewModel(document, this.NavigationContext)
                            {
                                Columns = new SpecialisedObservableCollection<DynamicRankColumn>(
                                        DynamicColumnList
                                        .Select(
                                            z => new DynamicRankColumn(NavigationContext)
                                            {
                                                Identifier = document.DocumentId,
                                                Header = z.Header,
                                                RankDescription = z.RankDescription,
                                                ContentTemplate = z.ContentTemplate,
                                                TMCShortCode = GetTMCShortCode(z, document),
                                                TMCDescription = GetTMCDescription(z, document),
                                                TMCColour = GetTmcColour(z, document),
                                                TmiFlagSpecific = GetTmiFlagSpecific(z, document),
                                                TmcValidityCheckOnIssue = GetTmcValidityCheckOnIssue(z, document),
                                                TmcValidityPeriod = GetTmcValidityPeriod(z, document),
                                                TmcGracePeriodWeeks = GetTmcGracePeriodWeeks(z, document),
                                                HeaderStyle = z.HeaderStyle
                                            }
                                        )
                                        .ToList())
                            }
                        );
                    });
                    // Set only after DocumentList and DynamicColumnList have both been filled, so
                    // it can serve as the signal that the grid columns are ready.
                    IsColumnLoaded = true;
                }
            }
            else
            {
                DocumentList = null;
            }
        }

        /// <summary>
        /// Returns a brush for the TMC colour of the first rank detail whose RankId equals the
        /// column's HeaderId, or a transparent brush when the document, its rank list, the match or
        /// a valid colour code is missing.
        /// </summary>
        private SolidColorBrush GetTmcColour(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            var rankDetails = document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.First(rd => rd.RankId == z.HeaderId) : null;

            // Only "#" followed by six or three hex digits passes, e.g. "#FF8800" or "#F80"; names
            // like "Red" or an eight-digit alpha code fall back to transparent.
            if (rankDetails == null || string.IsNullOrWhiteSpace(rankDetails.TmcColour) || !_colorCodeValidator.IsMatch(rankDetails.TmcColour))
            {
                var solidColor = new SolidColorBrush();
                solidColor.Color = Colors.Transparent;
                return solidColor;
            }
                  
            return new SolidColorBrush((Color)ColorConverter.ConvertFromString(document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcColour));
        }

        private int? GetTmcGracePeriodWeeks(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            // Like the other Get helpers, returns the field of the first rank detail matching the
            // column's HeaderId, or null when the document, its rank list or a match is missing;
            // with duplicate rank ids the first one wins.
            return document == null || document.RankDetails == null ? (int?)null : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcGracePeriodWeeks : (int?)null;
        }

        private int? GetTmcValidityPeriod(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            return document == null || document.RankDetails == null ? (int?)null : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcValidityPeriod : (int?)null;
        }

        private bool? GetTmcValidityCheckOnIssue(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            return document == null || document.RankDetails == null ? (bool?)null : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcValidityCheckOnIssue : (bool?)null;
        }

        private bool GetTmiFlagSpecific(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            // Unlike the nullable helpers, a missing document, rank list or match gives false
            // rather than null.
            return document == null || document.RankDetails == null ? false : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmiFlagSpecific : false;
        }

        private string GetTMCDescription(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            return document == null || document.RankDetails == null ? null : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcDescription : null;
        }

        private string GetTMCShortCode(DynamicRankColumn z, ComplianceTemplateMaintainerMappingDocumentDetails document)
        {
            return document == null || document.RankDetails == null ? null : document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcShortCode : null;
        }

        /// <summary>
        /// Always replaces DynamicColumnList with a new collection, so a null argument leaves an
        /// empty column list rather than the old one.
        /// </summary>
        private void GenerateColumns(List<ComplianceTemplateMaintainerRankDynamicColumnDetails> rankDynamicColumnDetails)
        {
            DynamicColumnList = new SpecialisedObservableCollection<DynamicRankColumn>();
            if (rankDynamicColumnDetails != null)
            {
                foreach (var rank in rankDynamicColumnDetails)
                {
                    DynamicColumnList.Add(new DynamicRankColumn(this.NavigationContext)
                    {
                        HeaderId = rank.RankId,
                        Header = rank.RankShortCode.ToUpper(),
                        RankDescription = rank.RankName,
                        ContentTemplate = "DynamicColumnCellTemplate",
                        HeaderStyle = "DynamicColumnHeaderStyle",
                        ShowFieldFilters = true,
                        ShowFilterButton = true
                    });
                }
            }
        }

        /// <summary>
        /// Loads equivalence documents for one document id; a null or whitespace id does nothing.
        /// </summary>
        async void GetEquivalenceDocumentList(string documentId)
        {
            if (!string.IsNullOrWhiteSpace(documentId))
            {

                if (_equivalenceDocumentList != null && _equivalenceDocumentList.Any())
                {
                    // The old list is emptied in place first, so bindings to it already show
                    // nothing while the request runs.
                    _equivalenceDocumentList.Clear();
                }

                var token = GetCurrentCancellationToken();

                try
                {
                    // Writes the field directly, bypassing the setter, which is why the change is
                    // raised by hand below; after a cancellation the field still holds the emptied
                    // old list.
                    _equivalenceDocumentList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewComplianceEquivalenceDocument(documentId, token);
                }
                catch (OperationCanceledException) { }

                this.RaisePropertyChanged(() => EquivalenceDocumentList);
            }
        }

        /// <summary>
        /// Rebuilds the coverage tree for one document id inside the same CoverageDocumentList
        /// instance; a null or whitespace id does nothing.
        /// </summary>
        async void GetCoverageDocumentList(string documentId)
        {
            if (!string.IsNullOrWhiteSpace(documentId))
            {
                // Starts as an empty list so that a cancelled request adds no nodes.
                List<ComplianceCoverageDocumentResponse> complianceCoverageDocuments = new List<ComplianceCoverageDocumentResponse>();
                if (_coverageDocumentList != null && _coverageDocumentList.Any())
                {
                    _coverageDocumentList.Clear();
                }

                CoverageDocumentList.AddIsBusy();

                var token = GetCurrentCancellationToken();

                try
                {
                    complianceCoverageDocuments = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewComplianceCoverageDocument(documentId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    CoverageDocumentList.RemoveIsBusy();
                }

                if (complianceCoverageDocuments != null)
                {
                    // Roots are the documents flagged IsFirstLevelParent, and each root's subtree
                    // comes from GetChildren. For example, A (root), B with parent A and C with
                    // parent B give A then B then C.
                    CoverageDocumentList.AddRange(
                        complianceCoverageDocuments
                        .Where(doc => doc.IsFirstLevelParent)
                        .Select(node => new ComplianceCoverageDocumentResponseTreeNode(new ComplianceCoverageDocumentResponseViewModel(node, this.NavigationContext), GetChildren(node.DocumentId, complianceCoverageDocuments)))
                        .ToList()
                    );
                }
            }
        }

        /// <summary>
        /// Recursively collects the documents whose ParentDocumentId equals the given id and builds
        /// their subtrees the same way. Recursion ends only at documents without children, so the
        /// parent links must form a tree; a cycle would never end.
        /// </summary>
        private ObservableCollection<ComplianceCoverageDocumentResponseTreeNode> GetChildren(string documentId, List<ComplianceCoverageDocumentResponse> complianceCoverageDocuments)
        {
            return new ObservableCollection<ComplianceCoverageDocumentResponseTreeNode>(complianceCoverageDocuments
                .Where(doc => doc.ParentDocumentId == documentId)
                .Select(node => new ComplianceCoverageDocumentResponseTreeNode(new ComplianceCoverageDocumentResponseViewModel(node, this.NavigationContext), GetChildren(node.DocumentId, complianceCoverageDocuments)))
                .ToArray());
        }

        private async void ExportData(VGridView gridView)
        {
            // Stored in a field because SetCulture reads the grid's language without taking it as
            // an argument.
            _dataGrid = gridView;
            await ExportGridData();
        }

        private async Task ExportGridData()
        {
            // The culture is switched before the workbook is built, because date and decimal
            // values are turned into text under the current thread culture.
            this.SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            var FileName = ExportFileName;

            FileDialogParameters dialogParameters = new FileDialogParameters(false);

            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewound so the download service reads the workbook bytes from the start of the
            // stream.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;

            // The file name gets the extension of the format provider, so it matches the xlsx
            // content.
            response.Identifier = FileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await this.VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // Restored only after the download finishes, so the culture stays switched across the
            // await.
            this.RestoreCulture();


            if (!string.IsNullOrEmpty(path))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                // Opens the saved file with the application that the shell associates with its
                // extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Builds a single-sheet workbook: a merged title in rows 0 and 1, headers in row 2 when
        /// shown, then one row per grid item, one column per bound grid column in display order.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off, so the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, ordered by DisplayIndex so the sheet follows the
            // grid's on-screen order; worksheet column i then maps to columns[i].
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int exportStartRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                // With headers shown the first item lands on sheet row 3, one below the header;
                // without them it lands on row 2, since AddDataRows adds 2 to the start row.
                exportStartRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, exportStartRowIndex, 0, grid.Items, columns);

            // Covers worksheet columns 1 and 2. When both are plainly visible they are hidden;
            // when either is hidden or their states differ, the hidden flag is cleared on both.
            ColumnSelection columnSelection = worksheet.Columns[1, 2];
            RangePropertyValue<bool> val = columnSelection.GetHidden();
            if (!val.IsIndeterminate && !val.Value)
            {
                columnSelection.SetHidden(true);
            }
            else
            {
                columnSelection.ClearHidden();
            }

            return workbook;
        }

        /// <summary>
        /// Applies Arial at 8pt, wrapping, grid visibility and alignment to each worksheet column
        /// that has a matching grid column.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points become 8 / 0.75 ≈ 10.67 pixels.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var alignment = columns[i].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // Center is the fallback for every alignment other than Left and Right,
                    // including Justify.
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group descriptor count is overwritten, so headers always start at column 0 and
            // line up with the data rows, which also start there.
            numberOfGroupDescriptors = 0;
            // Row 2 is the first row under the two-row merged title written by AddDataRows.
            int rowIndex = 2;
            int currentColumn = numberOfGroupDescriptors;

            // Sets 60pt (80px) on row 3; AddDataRows runs afterwards and resets heights for rows 0
            // to items.Count + 2, which includes row 3 whenever there is at least one item.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // The workbook is new on each export, so this style name is added only once per
            // workbook.
            CellStyle headerCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom);
            headerCellStyle = headerCellStyle.SetGridHeaderRowStyle();

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is TextBlock)
                {
                    // TextBlock headers are exported by their text, since ToString on the control
                    // would not give the shown caption.
                    worksheet.Cells[rowIndex, currentColumn + columnIndex].SetValue((columns[columnIndex].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[columnIndex].Header != null)
                    {
                        worksheet.Cells[rowIndex, currentColumn + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                    }
                }

                // The header style is applied even when the header is null and the cell stays
                // empty.
                worksheet.Cells[rowIndex, currentColumn + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and the item rows; the sheet row for item i is startRowIndex + i + 2,
        /// e.g. with headers, startRowIndex 1 puts item 0 on row 3.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            dataRowCellStyle = dataRowCellStyle.SetGridDataRowStyle();

            // The title spans rows 0 and 1 across every exported column, e.g. columns 0 to 4 for
            // five columns.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count() - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(TemplateName);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill whiteFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(whiteFill);

            // The loop counts sheet rows for heights and item indexes for values: it sets heights
            // on rows 0 to items.Count + 2 (row 2, the header row, is 30pt, the rest 20pt) and
            // writes values only while rowIndex is a valid item index.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (rowIndex >= items.Count)
                {
                    continue;
                }

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);

                    if (value != null && value is DateTime)
                    {
                        // Dates are written as text in the current culture's short date pattern,
                        // with the time part dropped.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // Decimal.Round uses banker's rounding here, e.g. 2.345m becomes 2.34
                        // while 2.355m becomes 2.36.
                        value = Decimal.Round((decimal)value, 2);
                    }


                    int currentRowIndex = startRowIndex + rowIndex + 2;
                    int currentColumnIndex = startColumnIndex + columnIndex;

                    if (value != null && value is decimal)
                    {
                        Double s = 0;
                        // The decimal goes through its text form and back under the same thread
                        // culture, giving a double the spreadsheet can store as a number; e.g.
                        // 1234.5678m ends as 1234.57, shown as "1,234.57" by the format below.
                        s = Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(s);
                    }
                    else if (value != null && value.GetType() == typeof(DynamicRankColumn))
                    {
                        var shortCode = (value as DynamicRankColumn).TMCShortCode;
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(shortCode != null? shortCode.ToString() : null);
                    }
                    else
                    {                      
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    // Every data cell gets the same style, whatever its type or column.
                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one pixel is 0.75 points, e.g. 20pt gives
        /// about 26.67 pixels.
        /// </summary>
        static private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture and clears the field, so a second call does
        /// nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Switches the thread to the grid's language only when the grid respects localization and
        /// the names differ, ignoring case; only then is the old culture saved for RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo gridCulture = null;
                gridCulture = _dataGrid.Language.GetSpecificCulture();

                if (!System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(gridCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = gridCulture;
                }

            }
        }
        /// <summary>
        /// Empties and drops the data collections, lets the coverage collection run its own
        /// cleanup, and drops two cached commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_documentList != null)
            {
                _documentList.Clear();
                _documentList = null;
            }

            if (_equivalenceDocumentList != null)
            {
                _equivalenceDocumentList.Clear();
                _equivalenceDocumentList = null;
            }

            if (_coverageDocumentList != null)
            {
                _coverageDocumentList.Cleanup();
                _coverageDocumentList = null;
            }

            _getCoverageDocumentListCommand = null;
            _getEquivalenceDocumentListCommand = null;

            base.Cleanup();
        }

        /// <summary>
        /// Static and compiled, so all instances share one matcher: "#" followed by exactly six or
        /// three hex digits of either case.
        /// </summary>
        static Regex _colorCodeValidator = new Regex(@"^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$", RegexOptions.Compiled);
    }
}
