/*
 * Runs a dialog that holds a list of chart account details and exports what a bound grid shows to
 * an Excel workbook. The view attaches its grid through the DataGrid attached property, which
 * stores it in a static field shared by every instance. Refresh loads the list from a parameter
 * dictionary and wires selection changes to command re-evaluation. Export switches the thread
 * culture to the grid's language and asks for a file. It then builds the workbook from the grid's
 * columns and items, restores the culture, and opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;

using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using System.Collections;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    internal class ChartMappingExportDialogViewModel : BaseNavigationViewModel
    {
        #region Private fields

        private SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> _mappingList;
        /// <summary>
        /// Static, so the grid attached most recently by any view is the one every instance
        /// exports.
        /// </summary>
        private static VGridView _dataGrid = null;

        private CultureInfo _cultureToRestore;
        private string _chartDescription;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<ChartAccountDetailResponseViewModel> MappingList
        {
            get
            {
                return _mappingList;
            }
            set
            {
                Set(() => MappingList, ref _mappingList, value);
            }
        }

        /// <summary>
        /// Setting DataGrid on an element in XAML calls OnDataGridChanged, which is the only way
        /// _dataGrid gets a value besides being cleared in Cleanup.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(ChartMappingExportDialogViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element carrying the property, not args.NewValue; the cast yields null if
            // the element is not a VGridView.
            _dataGrid = obj as VGridView;
        }

        #endregion

        #region Commands

        #region Remove Command

        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand => _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove));

        #endregion

        #region Export Command

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(ExportMappingList, CanExportMappingList));
        #endregion

        #endregion

        #region Constructor

        public ChartMappingExportDialogViewModel() : base("Export Chart Mapping", "Export Chart Mapping")
        {
            if (IsInDesignMode)
            {
                MappingList = new MappingDetailCollectionViewModel();
                MappingList.Refresh();
            }
        }

        #endregion

        #region Methods

        private bool CanRemove()
        {
            return MappingList != null && MappingList.SelectedItems != null && MappingList.SelectedItems.Any();
        }

        private void Remove()
        {
            // The selection is copied to a separate list first, so RemoveRange works from a fixed
            // set while the collection's selection changes.
            List<ChartAccountDetailResponseViewModel> toRemove = MappingList.SelectedItems.ToList();

            MappingList.RemoveRange(toRemove);

            RaiseCommandChanges();
        }

        protected override void Refresh(object parameters)
        {
            // Parameters that are not a dictionary leave the current list untouched; the commands
            // are still re-evaluated.
            if (parameters is Dictionary<string, object> listParams)
            {
                // The dictionary must contain both the "Chart Description" and
                // "ChartDetailListForExport" keys, since the Dictionary indexer throws when a key
                // is absent.
                _chartDescription = (string)listParams["Chart Description"];

                MappingList = new SpecialisedObservableCollection<ChartAccountDetailResponseViewModel>(
                        NavigationContext,
                       (IEnumerable<ChartAccountDetailResponseViewModel>)listParams["ChartDetailListForExport"]);

                // Selection changes now refresh Remove's can-execute state, which depends on
                // SelectedItems.
                MappingList.OnSelectedItemsChanged = new Action(RaiseCommandChanges);
            }

            RaiseCommandChanges();
            base.Refresh(parameters);
        }
        public override void RaiseCommandChanges()
        {
            // Commands are created lazily by their properties, so only those already requested are
            // notified.
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_removeCommand != null)
            {
                _removeCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Export needs at least one row in the list, not a selection; the rows written come from
        /// the grid's Items, not from MappingList directly.
        /// </summary>
        private bool CanExportMappingList() => MappingList != null && MappingList.Any();
        private void ExportMappingList()
        {
            // The culture is switched before the file name is built, so ToShortDateString uses the
            // grid's language when that language is respected.
            SetCulture();

            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            // Slashes in the date become dashes so the name is a valid file name; hour, minute and
            // second are not zero-padded, so at 9:05:07 the name ends in "9-5-7".
            dialog.FileName = string.Format("Chart_Mapping_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString().Replace('/', '-').Replace('\\', '-'), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The interpolated null renders as empty text, so the filter reads " Excel Files|*"
            // followed by the provider's first supported extension.
            dialog.Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}";
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (Stream stream = dialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(_dataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel makes the check after RestoreCulture skip the alert
                // and the file launch.
                dialog.FileName = string.Empty;
            }

            // Restores only what SetCulture replaced; if the culture was not switched,
            // _cultureToRestore is null and nothing changes.
            RestoreCulture();

            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Process.Start with a file path opens it with the shell's default program for
                // that extension.
                System.Diagnostics.Process.Start(dialog.FileName);
            }
        }

        private void SetCulture()
        {
            // The culture is only swapped when the grid respects its localization language and
            // that language differs by name, ignoring case, from the current culture.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            // Only bound columns are exported, in their on-screen DisplayIndex order rather than
            // declaration order.
            IList<GridViewBoundColumnBase> boundColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            int startRowIndex = 0;

            // The header row is always written at row 2 below the title; startRowIndex 1 shifts
            // the data down past it.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(worksheet, grid.GroupDescriptors.Count, boundColumns);
                startRowIndex = 1;
            }

            SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, boundColumns);
            SetFormatForColumn(worksheet, boundColumns);

            // Data columns start after one column per group descriptor, so two groupings shift
            // every value two columns right.
            AddDataRows(worksheet, startRowIndex, grid.GroupDescriptors.Count, grid.Items, boundColumns);

            return workbook;
        }

        private void SetWidthOfColumns(Worksheet worksheet, int numberOfIndentColumns, IList<GridViewBoundColumnBase> columns)
        {
            // One extra width is set for each group descriptor; these indent columns take their
            // widths from the first bound columns in order.
            for (int i = 0; i < numberOfIndentColumns; i++)
            {
                worksheet.Columns[i].SetWidth(new ColumnWidth(columns[i].ActualWidth, false));
            }

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[numberOfIndentColumns + i].SetWidth(new ColumnWidth(columns[i].ActualWidth, false));
            }
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            for (int i = 0; i < columns.Count; i++)
            {
                // Column indexes here start at 0 without the group-descriptor offset used for
                // values.
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var txtAli = columns[i].TextAlignment;
                if (txtAli == TextAlignment.Left)
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                else if (txtAli == TextAlignment.Right)
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                else
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }
        }

        private void AddHeaderRow(Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int rowIndex = 2;

            for (int j = 0; j < columns.Count; j++)
            {
                // A TextBlock header contributes its Text; any other header is written via
                // ToString.
                if (columns[j].Header is TextBlock)
                {
                    worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetValue((columns[j].Header as TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetValue(columns[j].Header.ToString());
                }
                worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetIsBold(true);
                worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetFontSize(14);
                worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                IFill gridHeaderPatternFill = new PatternFill(PatternType.Solid, Colors.LightGray, Colors.Transparent);
                worksheet.Cells[rowIndex, numberOfGroupDescriptors + j].SetFill(gridHeaderPatternFill);
            }
        }

        private void AddDataRows(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            // The title occupies rows 0 and 1 merged across as many columns as there are bound
            // columns, so headers go to row 2 and data to row 3 onward.
            var cellRangeTitle = worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)];
            cellRangeTitle.Merge();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(20);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("Account mapping for chart '{0}'", _chartDescription));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill gridHeaderPatternFillTitle = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(gridHeaderPatternFillTitle);

            for (int i = 0; i < items.Count; i++)
            {
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Worked example: with headers shown startRowIndex is 1, so items 0, 1 and 2
                    // land in rows 3, 4 and 5; with headers hidden they land in rows 2, 3 and 4.
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;
                    // Null values become empty cells; every other value is written as its ToString
                    // text, so numbers and dates are stored as strings.
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : string.Empty);
                }
            }
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (_mappingList != null)
            {
                _mappingList.Cleanup();
                _mappingList = null;
            }

            // Clearing the static grid affects every instance, because the field is shared.
            _dataGrid = null;
            _cultureToRestore = null;
            _removeCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
