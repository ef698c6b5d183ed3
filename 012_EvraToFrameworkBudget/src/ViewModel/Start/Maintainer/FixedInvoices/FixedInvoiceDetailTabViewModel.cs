/*
 * Backs a details tab that loads, edits, saves and exports fixed invoice master assumption rows.
 * Refresh takes a MasterAssumptionRequestWrapperViewModel as its filter, rebuilds the editable
 * collection and reloads its items. Initialise reuses the collection or creates it, then resets
 * the dirty state. Save and Cancel are enabled by the navigation context's dirty flag, so
 * IsDirtyChanged re-queries them, while collection changes re-query Export. Export names the file
 * after the current filter, hands the rows and a grid held in a static field to a shared file
 * dialog helper, and writes the filter values as labelled rows through a callback.
 */
#region Namespace

using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
using GalaSoft.MvvmLight;
using System.Windows.Media;

#endregion Namespace

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class FixedInvoiceDetailTabViewModel : TabItemViewModel
    {
        #region Attributes

        /// <summary>
        /// When set, this runs after a successful save instead of refreshing this tab; when null,
        /// Save falls back to Refresh(Parameter).
        /// </summary>
        private Action _refreshParentAction;
        /// <summary>
        /// Set once in the constructor from a module security key's permission and exposed for
        /// binding.
        /// </summary>
        private bool _canEditDetails;
        private bool _isNoteVisible;
        private FixedInvoiceMasterAssumptionEditableCollection _fixedInvoiceMasterAssumption;
        private RelayCommand _exportCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;

        #endregion Attributes

        #region Properties

        public bool CanEditDetails { get => _canEditDetails; set => Set(() => CanEditDetails, ref _canEditDetails, value); }
        public MasterAssumptionRequestWrapperViewModel SelectedDetailsObject { get; set; }
        public bool IsNoteVisible
        {
            get => _isNoteVisible;
            set => Set(() => IsNoteVisible, ref _isNoteVisible, value);
        }

        public FixedInvoiceMasterAssumptionEditableCollection FixedInvoiceMasterAssumption
        {
            get { return _fixedInvoiceMasterAssumption; }
            set
            {
                Set(() => FixedInvoiceMasterAssumption, ref _fixedInvoiceMasterAssumption, value);
            }
        }

        /// <summary>
        /// Attached property that the view sets on a VGridView; its change callback records that
        /// grid so Export can pass it to the file dialog helper.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
                DependencyProperty.RegisterAttached(
                    "DataGrid",
                    typeof(VGridView),
                    typeof(FixedInvoiceDetailTabViewModel),
                    new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDataGridChanged)));

        /// <summary>
        /// Static, so every instance shares it and it holds whichever grid last had the attached
        /// property changed; it stays null until the view sets one.
        /// </summary>
        private static VGridView _dataGrid = null;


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
            // The `as` cast gives null when the property is attached to anything other than a
            // VGridView.
            _dataGrid = obj as VGridView;
        }
        #endregion Properties

        public FixedInvoiceDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction)
            : base(navigationContext, "DETAILS", true)
        {
            // Save and Cancel depend on the dirty flag, so they must be re-queried whenever it
            // changes.
            NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "4C5BD857-2A03-4746-976D-77C68008E7BF").Permission;
            _refreshParentAction = refreshParentAction;
        }
        /// <summary>
        /// Export is enabled only while the collection has items, so any add, remove or reset
        /// re-queries it.
        /// </summary>
        private void FixedInvoiceMasterAssumption_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
        #region View commands

        /// <summary>
        /// Gets the ExportCommand.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                // Built lazily on first access; Cleanup nulls the field, so a later access builds
                // a fresh command.
                return _exportCommand
                    ?? (_exportCommand = new RelayCommand(
                    ExportGrid,
                    CanExportGrid));
            }
        }

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                    Cancel,
                    CanCancel));
            }
        }

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    Save,
                    CanSave));
            }
        }

        /// <summary>
        /// Discards edits by re-running Initialise, which clears both dirty flags and refreshes the
        /// collection.
        /// </summary>
        private void Cancel()
        {
            Initialise();
        }

        private bool CanCancel()
        {
            // Unlike Save, this is also blocked while the tab is busy.
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }

        /// <summary>
        /// Does nothing without a collection; on success it shows a message and then refreshes the
        /// parent, or this tab with the last Parameter.
        /// </summary>
        private async void Save()
        {
            if (FixedInvoiceMasterAssumption != null)
            {
                bool result = await FixedInvoiceMasterAssumption.SaveFixedInvoiceMasterData();
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Records saved successfully.");
                    if (_refreshParentAction != null)
                    { _refreshParentAction(); }
                    else
                    { Refresh(Parameter); }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save records.");
                }
            }

        }
        private bool CanSave()
        {
            // Without a navigation context, Save stays disabled.
            return NavigationContext != null ? NavigationContext.IsDirty : false;
        }

        private bool CanExportGrid()
        {
            return FixedInvoiceMasterAssumption != null && FixedInvoiceMasterAssumption.Any();
        }

        /// <summary>
        /// Copies ItemsUnFiltered into a new list for the export, and repeats the non-empty check
        /// because Execute can be invoked without CanExecute.
        /// </summary>
        private void ExportGrid()
        {
            if (FixedInvoiceMasterAssumption != null && FixedInvoiceMasterAssumption.Any())
            {
                Export(FixedInvoiceMasterAssumption.ItemsUnFiltered.ToList());
            }
        }
        /// <summary>
        /// Copies grid column settings onto worksheet columns by index, so worksheet column n takes
        /// grid column n's visibility and alignment, plus Arial, wrapping and locking.
        /// </summary>
        private void SetFormatForColumn(Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, IList<Telerik.Windows.Controls.GridViewBoundColumnBase> columns)
        {
            var fontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int col = 0; col < columns.Count(); col++)
            {
                worksheet.Columns[col].SetFontFamily(fontFamily);
                worksheet.Columns[col].SetIsWrapped(true);
                worksheet.Columns[col].SetHidden(!columns[col].IsVisible);

                // Fill is the default, so Justify and any unmatched TextAlignment both export as
                // Fill; for example, Center maps to Center.
                Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment hAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Fill;
                if (columns[col].TextAlignment == TextAlignment.Left)
                {
                    hAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left;
                }
                else if (columns[col].TextAlignment == TextAlignment.Right)
                {
                    hAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Right;
                }
                else if (columns[col].TextAlignment == TextAlignment.Justify)
                {
                    hAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Fill;
                }
                else if (columns[col].TextAlignment == TextAlignment.Center)
                {
                    hAlign = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center;
                }

                worksheet.Columns[col].SetHorizontalAlignment(hAlign);
                worksheet.Columns[col].SetIsLocked(true);
            }
        }

        private void Export(List<BudgetTemplateHierarchyWrapperViewModel> FilteredBudgetDetailsList)
        {
            string FilterFielsName = "";
            if (FixedInvoiceMasterAssumption != null && FixedInvoiceMasterAssumption.Any() && FixedInvoiceMasterAssumption.RefreshGridRequestObj != null)
            {
                // Joins the filter as sub type, flag, nationality, CBA and header; for example,
                // values Tug, UK, IN, C1 and H1 give
                // "FixedInvoiceAssumptionData_Tug_UK_IN_C1_H1_", and null parts leave doubled
                // underscores.
                FilterFielsName = "FixedInvoiceAssumptionData_" + FixedInvoiceMasterAssumption.RefreshGridRequestObj.VesselSubType + "_" + FixedInvoiceMasterAssumption.RefreshGridRequestObj.VesselFlag + "_" + FixedInvoiceMasterAssumption.RefreshGridRequestObj.Nationality + "_" + FixedInvoiceMasterAssumption.RefreshGridRequestObj.CbaDescripton + "_" + FixedInvoiceMasterAssumption.RefreshGridRequestObj.Header + "_";
                // Splitting on the invalid filename characters and rejoining strips them, so "A/B"
                // becomes "AB".
                FilterFielsName = string.Join("", FilterFielsName.Split(Path.GetInvalidFileNameChars()));
            }
            else
            {
                // Without a filter object or rows, the name is only the fixed prefix.
                FilterFielsName = "FixedInvoiceAssumptionData_";
            }
            // A null result shows no message; only true or false give feedback.
            bool? IsSuccess = CommonActions.ShowFileDialog(_dataGrid, FilterFielsName, FilteredBudgetDetailsList.ToList(), AddFilterData);
            if (IsSuccess == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
            }
            else if (IsSuccess == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }
        /// <summary>
        /// Callback that writes one bold label and value row for each non-null filter field,
        /// starting at rowIndex, and returns the row after the last one written. For example,
        /// starting at 0 with only Nationality and Header set, it writes rows 0 and 1 and returns
        /// 2.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            MasterAssumptionRequestWrapperViewModel FilterDataObj = null;
            // Registers a custom style named StyleBold on the workbook; the label cells below
            // refer to it by that name.
            CellStyle cs = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            cs = CommonActions.SetBold(cs);

            if (FixedInvoiceMasterAssumption != null && FixedInvoiceMasterAssumption.Any() && FixedInvoiceMasterAssumption.RefreshGridRequestObj != null)
            {
                FilterDataObj = FixedInvoiceMasterAssumption.RefreshGridRequestObj;
            }
            if (FilterDataObj != null)
            {
                if (FilterDataObj.VesselSubType != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Vessel Sub Type");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(FilterDataObj.VesselSubType);
                    rowIndex++;
                }
                if (FilterDataObj.Nationality != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Nationality");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(FilterDataObj.Nationality);
                    rowIndex++;
                }
                if (FilterDataObj.VesselFlag != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Vessel Flag");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(FilterDataObj.VesselFlag);
                    rowIndex++;
                }
                if (FilterDataObj.CbaDescripton != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("CBA");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(FilterDataObj.CbaDescripton);
                    rowIndex++;
                }
                if (FilterDataObj.Header != null)
                {
                    // The Header value is labelled "Year" in the sheet.
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(FilterDataObj.Header);
                    rowIndex++;
                }
            }
            // With no filter object, rowIndex comes back unchanged.
            return rowIndex;
        }

        #endregion View commands

        #region Methods

        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                // Removing the handler before adding it keeps a single subscription, since the
                // constructor already subscribed.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            IsNoteVisible = true;
            IsNoteVisible = true;
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Both the shared navigation context's flag and this tab's own flag are cleared,
                // so Save and Cancel start disabled.
                NavigationContext.ClearIsDirty();
            }
            ClearIsDirty();

            // The collection is created here only once, with its change handler attached; Refresh
            // and Cleanup replace it or drop it.
            if (FixedInvoiceMasterAssumption == null)
            {
                FixedInvoiceMasterAssumption = new FixedInvoiceMasterAssumptionEditableCollection(NavigationContext);
                FixedInvoiceMasterAssumption.CollectionChanged += FixedInvoiceMasterAssumption_CollectionChanged;
            }
            FixedInvoiceMasterAssumption.Refresh();
            base.Initialise();
        }

        /// <summary>
        /// A populated collection is discarded and rebuilt, while an empty one is reused. Items
        /// load only when the parameter is a MasterAssumptionRequestWrapperViewModel; for example,
        /// a null parameter just toggles busy and calls the base.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (FixedInvoiceMasterAssumption != null && FixedInvoiceMasterAssumption.ItemsCount > 0)
            {
                FixedInvoiceMasterAssumption.Cleanup();
                FixedInvoiceMasterAssumption = null;
            }
            if (FixedInvoiceMasterAssumption == null)
            {
                FixedInvoiceMasterAssumption = new FixedInvoiceMasterAssumptionEditableCollection(NavigationContext);
                FixedInvoiceMasterAssumption.CollectionChanged += FixedInvoiceMasterAssumption_CollectionChanged;
            }
            // The local reference keeps AddIsBusy and RemoveIsBusy paired on the same instance
            // even if the property is replaced during the await.
            var masterAssumption = FixedInvoiceMasterAssumption;
            masterAssumption.AddIsBusy();

            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                // Stored as the filter that RefreshItems uses, and later read by Export and
                // AddFilterData for the file name and header rows.
                FixedInvoiceMasterAssumption.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                await masterAssumption.RefreshItems(GetCurrentCancellationToken());
            }

            masterAssumption.RemoveIsBusy();
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Unsubscribes from the navigation context so it no longer reaches this tab.
            NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            if (FixedInvoiceMasterAssumption != null)
            {
                FixedInvoiceMasterAssumption.CollectionChanged -= FixedInvoiceMasterAssumption_CollectionChanged;

                FixedInvoiceMasterAssumption.Cleanup();
                FixedInvoiceMasterAssumption = null;
            }
            // Nulling the commands makes their getters build new ones if the tab is used again.
            _cancelCommand = null;
            _saveCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
