/*
 * Loads the details of one compliance template and exports the grid that shows them to an xlsx
 * file. Refresh reads a template id from its parameter dictionary. GetTemplateDetails then fetches
 * the template, builds the rank columns once with GenerateColumns, and gives each document row its
 * own copy of those columns, filled through the Get* helpers. The two string commands load the
 * equivalence list and the coverage tree for one document id. ExportGridCommand stores the grid in
 * _dataGrid, and ExportGridData then switches the thread culture, builds the workbook, hands the
 * stream to the download service and restores the culture.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.Common;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System.Diagnostics;
using System.IO;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class ComplianceTemplateDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region variables & Properties

        #region Variables

        /// <summary>
        /// Matches only "#" followed by exactly six or three hex digits, such as "#FF0000" or
        /// "#F00". An eight-digit value with alpha, such as "#80FF0000", fails, so GetTmcColour
        /// returns a transparent brush for it. The instance is static and compiled, so all view
        /// models share it.
        /// </summary>
        static Regex _colorCodeValidator = new Regex("^#([A-Fa-f0-9]{6}|[A-Fa-f0-9]{3})$", RegexOptions.Compiled);
        /// <summary>
        /// Set by SetCulture only when it replaced the thread culture, and cleared by
        /// RestoreCulture. Null means there is nothing to put back.
        /// </summary>
        private CultureInfo _cultureToRestore = null;
        private string _templateId;
        private SpecialisedObservableCollection<ComplianceDocumentDetailsResponseViewModel> _documentList;
        private string _templateName;
        private string _templateFlag;
        private bool _isTemplateCore;
        private string _exportFileName;
        private bool _templateRankEquivalents;
        private List<ComplianceEquivalenceDocumentResponse> _equivalenceDocumentList;
        private SpecialisedObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>> _coverageDocumentList;
        /// <summary>
        /// Template columns, one per rank, built on the first successful load and then reused. Each
        /// document row gets its own copies of these columns.
        /// </summary>
        private SpecialisedObservableCollection<DynamicRankColumn> _dynamicColumnList;
        private bool _isColumnLoaded;
        private bool _doesEquivalentDocumentsExists;
        private bool _doesCoverageDocumentsExists;
        private RelayCommand<string> _getEquivalenceDocumentListCommand;
        private RelayCommand<string> _getCoverageDocumentListCommand;
        /// <summary>
        /// Set by ExportData before each export. SetCulture reads its language and CreateWorkbook
        /// reads its columns and items.
        /// </summary>
        private VGridView _dataGrid = null;
        private RelayCommand<VGridView> _exportGridCommand;

        #endregion

        #region Properties

        public string TemplateId
        {
            get { return _templateId; }
            set
            {
                Set(() => TemplateId, ref _templateId, value);
            }
        }
        public SpecialisedObservableCollection<ComplianceDocumentDetailsResponseViewModel> DocumentList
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
            set
            {
                Set(() => TemplateName, ref _templateName, value);
            }
        }

        public string TemplateFlag
        {
            get { return _templateFlag; }
            set
            {
                Set(() => TemplateFlag, ref _templateFlag, value);
            }
        }
        public bool IsTemplateCore
        {
            get { return _isTemplateCore; }
            set
            {
                Set(() => IsTemplateCore, ref _isTemplateCore, value);
            }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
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
                if (Set(() => CoverageDocumentList, ref _coverageDocumentList, value))
                {
                    RaisePropertyChanged("CoverageDocumentList");
                }
            }
        }
        public SpecialisedObservableCollection<DynamicRankColumn> DynamicColumnList
        {
            get { return _dynamicColumnList; }
            set
            {
                Set(() => DynamicColumnList, ref _dynamicColumnList, value);
            }
        }
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        public bool DoesEquivalentDocumentsExists
        {
            get { return _doesEquivalentDocumentsExists; }
            set
            {
                Set(() => DoesEquivalentDocumentsExists, ref _doesEquivalentDocumentsExists, value);
            }
        }

        public bool DoesCoverageDocumentsExists
        {
            get { return _doesCoverageDocumentsExists; }
            set
            {
                Set(() => DoesCoverageDocumentsExists, ref _doesCoverageDocumentsExists, value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first access and then cached. Cleanup clears the equivalence
        /// and coverage commands, so reading them afterwards creates new instances.
        /// </summary>
        public RelayCommand<string> GetEquivalenceDocumentListCommand { get { return _getEquivalenceDocumentListCommand ?? (_getEquivalenceDocumentListCommand = new RelayCommand<string>(GetEquivalenceDocumentList)); } }
        public RelayCommand<string> GetCoverageDocumentListCommand { get { return _getCoverageDocumentListCommand ?? (_getCoverageDocumentListCommand = new RelayCommand<string>(GetCoverageDocumentList)); } }
        public RelayCommand<VGridView> ExportGridCommand { get { return _exportGridCommand ?? (_exportGridCommand = new RelayCommand<VGridView>(ExportData)); } }
        #endregion

        #endregion
        #region Constructor

        public ComplianceTemplateDetailsDialogViewModel()
            : base("Compliance Template Details", "Compliance Template Details", null)
        {
            ShowTransparentBackground = true;
            // Created here because GetCoverageDocumentList calls AddIsBusy, RemoveIsBusy and
            // AddRange on this property without a null check.
            CoverageDocumentList = new SpecialisedObservableCollection<ITreeNode<ComplianceCoverageDocumentResponseViewModel>>(NavigationContext);
        }
        #endregion

        #region protected methods

        /// <summary>
        /// A non-null parameter must be a Dictionary&lt;string, object&gt; whose "TemplateId" entry
        /// is a string. Otherwise the cast or the indexer throws before base.Refresh runs.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> detailsViewParameters = parameter as Dictionary<string, object>;
                // Writes the backing field directly, so no change notification is raised for
                // TemplateId.
                _templateId = (string)detailsViewParameters["TemplateId"];
                if (!string.IsNullOrWhiteSpace(_templateId))
                {
                    // GetTemplateDetails is async void, so Refresh does not wait for it, and
                    // base.Refresh runs while the request is still in flight.
                    GetTemplateDetails();
                }
            }
            base.Refresh(parameter);
        }
        /// <summary>
        /// Fetches the template with the current cancellation token. On success it fills
        /// DocumentList, the template properties and ExportFileName. If the request is cancelled,
        /// response stays null and the else branch clears DocumentList.
        /// </summary>
        private async void GetTemplateDetails()
        {
            if (!string.IsNullOrWhiteSpace(_templateId))
            {
                ComplianceAssociatedDocumentsResponse response = null;
                AddIsBusy();
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetComplianceTemplateDetailsByTemplateId(_templateId, token);
                }
                catch (OperationCanceledException)
                {
                    //If operation is cancelled, then no further processing is required.
                }
                finally
                {
                    // Runs on success, on cancellation and on any other exception, so the busy
                    // count taken by AddIsBusy is always given back.
                    RemoveIsBusy();
                }
                // The response needs both rank columns and documents. If either is null or empty,
                // only DocumentList is cleared, and TemplateName and the other properties keep the
                // values from an earlier load.
                if (response != null && response.RankDynamicColumnDetails != null && response.RankDynamicColumnDetails.Any() && response.DocumentDetails != null && response.DocumentDetails.Any())
                {
                    // Columns are generated only when none exist yet. A later refresh reuses the
                    // first column set even if the response lists different ranks.
                    if (DynamicColumnList == null || !DynamicColumnList.Any())
                    {
                        GenerateColumns(response.RankDynamicColumnDetails);
                    }
                    DocumentList = new SpecialisedObservableCollection<ComplianceDocumentDetailsResponseViewModel>();

                    // For each document, every template column is copied and filled with that
                    // document's rank detail whose RankId equals the column's HeaderId. The copy's
                    // Identifier is the document id. HeaderId itself is not copied onto the
                    // per-document columns.
                    response.DocumentDetails.ForEach(document =>
                    {
                        DocumentList.Add(new ComplianceDocumentDetailsResponseViewModel(document, NavigationContext)
                        {
                            Columns = new SpecialisedObservableCollection<DynamicRankColumn>(DynamicColumnList.Select(z => new DynamicRankColumn(NavigationContext)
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
                            }).ToList())
                        });
                    });
                    IsColumnLoaded = true;
                    TemplateName = response.TemplateName;
                    TemplateFlag = response.TemplateFlag;
                    IsTemplateCore = response.TmtCore;
                    TemplateRankEquivalents = response.TemplateRankEquivalents;
                    // Each run of characters other than letters, digits, hyphen, space and dot
                    // becomes a single underscore. For example, "Deck/Crew #1" becomes "Deck_Crew
                    // _1". The short date in the current culture is appended after this
                    // replacement, so the regex does not filter the date.
                    ExportFileName = Regex.Replace(_templateName, "[^0-9a-zA-Z- .]+", "_") + "_" + DateTime.Today.ToShortDateString();
                }
                else
                {
                    DocumentList = null;
                }
            }
        }
        /// <summary>
        /// Looks up the first rank detail whose RankId matches the column's HeaderId. The brush is
        /// transparent when there is no match or the colour is blank or fails _colorCodeValidator.
        /// Otherwise the hex is parsed, so "#0F0" gives pure green. Each call returns a new brush.
        /// </summary>
        private SolidColorBrush GetTmcColour(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            ComplianceRankDynamicColumnDetails crdc = document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.First(rd => rd.RankId == z.HeaderId) : null;
            var brush = (crdc == null || string.IsNullOrWhiteSpace(crdc.TmcColour) || !_colorCodeValidator.IsMatch(crdc.TmcColour)) ? new SolidColorBrush { Color = Colors.Transparent } : new SolidColorBrush((Color)ColorConverter.ConvertFromString(document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcColour));
            return brush;
        }
        /// <summary>
        /// Like the other Get* helpers, this takes the first rank detail whose RankId equals the
        /// column's HeaderId. It yields null when the document, its RankDetails or a matching entry
        /// is missing.
        /// </summary>
        private int? GetTmcGracePeriodWeeks(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcGracePeriodWeeks : (int?)null;
        }
        private int? GetTmcValidityPeriod(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcValidityPeriod : (int?)null;
        }
        private bool? GetTmcValidityCheckOnIssue(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcValidityCheckOnIssue : (bool?)null;
        }
        /// <summary>
        /// Unlike the nullable helpers, this yields false when no matching rank detail exists.
        /// </summary>
        private bool GetTmiFlagSpecific(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmiFlagSpecific : false;
        }
        private string GetTMCDescription(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcDescription : null;
        }
        private string GetTMCShortCode(DynamicRankColumn z, ComplianceDocumentDetailsResponse document)
        {
            return document != null && document.RankDetails != null && document.RankDetails.Any(rd => rd.RankId == z.HeaderId) ? document.RankDetails.Where(rd => rd.RankId == z.HeaderId).FirstOrDefault().TmcShortCode : null;
        }

        /// <summary>
        /// Replaces DynamicColumnList with one column per rank, in response order. The header is
        /// the upper-cased RankShortCode, so a null short code throws here. The template and style
        /// names are passed to each column as plain string keys.
        /// </summary>
        private void GenerateColumns(List<ComplianceRankDynamicColumnDetails> rankDynamicColumnDetails)
        {
            DynamicColumnList = new SpecialisedObservableCollection<DynamicRankColumn>();
            if (rankDynamicColumnDetails != null)
            {
                foreach (ComplianceRankDynamicColumnDetails rank in rankDynamicColumnDetails)
                {
                    DynamicColumnList.Add(new DynamicRankColumn(NavigationContext)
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
        /// Clears the old list in place, then replaces the field with the awaited result. Because
        /// the field is assigned directly, the change is raised by hand. On cancellation the field
        /// keeps the cleared list, or null if there was none, and the notification still fires.
        /// </summary>
        private async void GetEquivalenceDocumentList(string documentId)
        {
            if (!string.IsNullOrWhiteSpace(documentId))
            {
                if (_equivalenceDocumentList != null && _equivalenceDocumentList.Any())
                {
                    _equivalenceDocumentList.Clear();
                }
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                try
                {
                    _equivalenceDocumentList = await VMService.DataService.CrewingDataserviceAPI.GetCrewComplianceEquivalenceDocument(documentId, token);
                }
                catch (OperationCanceledException)
                {
                    //If operation is cancelled, then no further processing is required.
                }

                this.RaisePropertyChanged(() => EquivalenceDocumentList);

            }
        }
        /// <summary>
        /// Clears the existing tree, marks the collection busy, and fetches the flat coverage list.
        /// Entries flagged IsFirstLevelParent become roots, and their descendants come from
        /// GetChildren. On cancellation the local list stays empty, so no roots are added.
        /// </summary>
        private async void GetCoverageDocumentList(string documentId)
        {
            if (!string.IsNullOrWhiteSpace(documentId))
            {
                List<ComplianceCoverageDocumentResponse> complianceCoverageDocuments = new List<ComplianceCoverageDocumentResponse>();
                if (_coverageDocumentList != null && _coverageDocumentList.Any())
                {
                    _coverageDocumentList.Clear();
                }
                CoverageDocumentList.AddIsBusy();
                System.Threading.CancellationToken token = GetCurrentCancellationToken();
                try
                {
                   complianceCoverageDocuments = await VMService.DataService.CrewingDataserviceAPI.GetCrewComplianceCoverageDocument(documentId, token);
                }
                catch (OperationCanceledException)
                {
                    //If operation is cancelled, then no further processing is required.
                }
                finally
                {
                    CoverageDocumentList.RemoveIsBusy();
                }
                if (complianceCoverageDocuments != null)
                {
                    CoverageDocumentList.AddRange(complianceCoverageDocuments.Where(doc => doc.IsFirstLevelParent).Select(node => new ComplianceCoverageDocumentResponseTreeNode(new ComplianceCoverageDocumentResponseViewModel(node, NavigationContext), GetChildren(node.DocumentId, complianceCoverageDocuments))).ToList());
                }
            }
        }
        /// <summary>
        /// Builds the children of documentId by matching ParentDocumentId, then recurses into each
        /// child. For A (first-level), B with parent A and C with parent B, the result is A→B→C.
        /// Recursion stops at documents that no entry names as parent. Each level scans the whole
        /// list.
        /// </summary>
        private ObservableCollection<ComplianceCoverageDocumentResponseTreeNode> GetChildren(string documentId, List<ComplianceCoverageDocumentResponse> complianceCoverageDocuments)
        {
            return new ObservableCollection<ComplianceCoverageDocumentResponseTreeNode>(complianceCoverageDocuments.Where(doc => doc.ParentDocumentId == documentId).Select(node => new ComplianceCoverageDocumentResponseTreeNode(new ComplianceCoverageDocumentResponseViewModel(node, NavigationContext), GetChildren(node.DocumentId, complianceCoverageDocuments))).ToArray());
        }
        /// <summary>
        /// Clears each collection before dropping the reference, and the coverage collection uses
        /// its own Cleanup. Fields are written directly, so no change notifications are raised.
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
        /// Stores the grid for SetCulture and CreateWorkbook before the export runs. Because the
        /// method is async void, the command caller does not wait for the export.
        /// </summary>
        private async void ExportData(VGridView gridView)
        {
            _dataGrid = gridView;
            await ExportGridData();
        }
        /// <summary>
        /// The culture is switched before the workbook is built, so the ToString and
        /// ToShortDateString calls in AddDataRows follow the grid's language. It is restored only
        /// after the download finishes. The file opens only when the download service returns a
        /// path.
        /// </summary>
        private async Task ExportGridData()
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string FileName = ExportFileName;
            FileDialogParameters dialogParameters = new FileDialogParameters(false);

            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after Export has written it, so the download service reads from
            // the first byte.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The download name is ExportFileName followed by the provider's first supported
            // extension.
            response.Identifier = FileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                // Opens the saved file with the shell's default handler for its extension.
                Process.Start(path);
            }
        }
        /// <summary>
        /// Lays out the sheet as follows: a merged title in rows 0–1, headers in row 2, and data
        /// below. Bound columns are taken in DisplayIndex order, so sheet column i matches the i-th
        /// grid column. Undo history is turned off because nothing here needs to be undone.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            // Create header row
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);
            // With headers shown, data starts at row 3, just below the header row 2. Without them,
            // AddDataRows writes the first item into row 2.
            int rowOffset = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowOffset = 1;
            }
            // Add data rows
            AddDataRows(workbook, worksheet, rowOffset, 0, grid.Items, columns);
            // Selects sheet columns 1 and 2. If both are definitely visible they are hidden. If
            // they differ (indeterminate) or are already hidden, hidden is cleared, which can
            // reveal a column that SetFormatForColumn hid because the grid column was invisible.
            ColumnSelection columnToHide = worksheet.Columns[1, 2];
            RangePropertyValue<bool> isHidden = columnToHide.GetHidden();
            if (!isHidden.IsIndeterminate && !isHidden.Value)
            {
                columnToHide.SetHidden(true);
            }
            else
            {
                columnToHide.ClearHidden();
            }
            return workbook;
        }
        /// <summary>
        /// Gives every exported column Arial, wrapping and 8 pt text (about 10.67 px). A column is
        /// hidden when its grid column is invisible. Left and Right alignment are kept, and every
        /// other TextAlignment, including Justify, becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily font = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(font);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                // Set text alignment
                TextAlignment textAlignment = columns[i].TextAlignment;
                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group descriptor count is overwritten with zero, so headers always start at
            // column 0.
            numberOfGroupDescriptors = 0;
            int rowIndex = numberOfGroupDescriptors;
            // Row 3 is the first data row when headers are shown. AddDataRows runs later and
            // resets heights for rows 0 through items.Count+2, so this 80 px height survives only
            // when the grid has no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its Text, any other header exports ToString, and a
                // null header leaves the cell empty but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, rowIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, rowIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }
                worksheet.Cells[2, rowIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        /// <summary>
        /// Writes a title from TemplateName across rows 0–1 of every column, then the row heights
        /// and the data cells. Each CreateWorkbook call uses a new workbook, so adding the
        /// "GridDataRowStyle" name does not meet an existing style.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle style = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridDataRowStyle(style);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(TemplateName);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            var fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            // Loops items.Count+3 times so heights also cover rows 0–2. Row 2 gets 30 pt (40 px)
            // and the others 20 pt (about 26.67 px). With headers shown, the last data row is
            // items.Count+2, which is the last row given a height.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else { worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true)); }
                // Iterations past the last item only set row heights.
                if (i >= items.Count) continue;
                for (int j = 0; j < columns.Count; j++)
                {
                    // Reads the cell value through the column's binding for this row. DateTime
                    // values become a date-only short string in the current culture.
                    object item = columns[j].GetValueForItem(items[i]);
                    if (item != null && item is DateTime)
                    {
                        item = ((DateTime)item).Date.ToShortDateString();
                    }
                    if (item != null && item is Decimal)
                    {
                        item = Decimal.Round((Decimal)item, 2);
                    }
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;
                    if (item != null && item is Decimal)
                    {
                        Double calmamt = 0;
                        calmamt = Math.Round(Convert.ToDouble(item.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(calmamt);
                    }
                    else if (item != null && item.GetType() == typeof(DynamicRankColumn))
                    {
                        var shortCode = (item as DynamicRankColumn).TMCShortCode;
                        worksheet.Cells[rowIndex, columnIndex].SetValue(shortCode != null ? shortCode.ToString() : null);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(item != null ? item.ToString() : null);
                        
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Uses 0.75 points per pixel at 96 DPI, so 8 pt gives about 10.67 px, 20 pt about 26.67 px
        /// and 60 pt gives 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        /// <summary>
        /// Acts only after SetCulture swapped the culture, and clears the field so a second call
        /// does nothing.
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
        /// Switches only when a grid is set and respects its localization language. The grid's
        /// XmlLanguage is turned into a specific culture and compared by name, ignoring case. When
        /// the names already match, nothing is saved, and RestoreCulture leaves the current thread
        /// as it is.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo language = null;
                language = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, language.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = language;
                }
            }
        }
        #endregion
    }
}
