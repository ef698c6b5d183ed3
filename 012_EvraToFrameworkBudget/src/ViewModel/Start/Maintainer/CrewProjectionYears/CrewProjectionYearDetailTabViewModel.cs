/*
 * Backs the details tab of the crew projection percentage screen: it loads a grid of per-year
 * percentage cells, saves edited cells through the accounts service, and exports the unfiltered
 * rows to a spreadsheet. Initialise builds a fresh CrewProjectionCollectionViewModel, and Cancel
 * reuses it to throw away edits by reloading. Save and Cancel are enabled by
 * NavigationContext.IsDirty and Export by the collection having items. RaiseCommandChanges is
 * handed to the collection so edits made there re-evaluate all three. After a successful save the
 * owner's refresh callback reloads the tabs, and the grid used for export comes from a static
 * attached property.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Collections.Specialized;
using System.IO;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Data;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class CrewProjectionYearDetailTabViewModel : TabItemViewModel
    {
        #region fields
        /// <summary>
        /// Set in Initialise from the Budget module security key; true only when the user holds
        /// that permission.
        /// </summary>
        private bool _canEditDetails;
        /// <summary>
        /// Callback supplied by the owning item view model, invoked only after a successful save so
        /// that the other tabs reload too.
        /// </summary>
        private Action _tabRefresh;
        private CrewProjectionCollectionViewModel _crewProjectionCollection;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _exportCommand;
        #endregion

        #region properties
        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set { Set(() => CanEditDetails, ref _canEditDetails, value); }
        }

        public CrewProjectionCollectionViewModel CrewProjectionCollection
        {
            get { return _crewProjectionCollection; }
            set
            {
                Set(() => CrewProjectionCollection, ref _crewProjectionCollection, value);
            }
        }

        /// <summary>
        /// Created on first access; enabled only while the navigation context reports unsaved
        /// changes.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                       ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                       ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }
        #region create budget property
        /// <summary>
        /// Attached property that a view sets on its grid; the change callback stores the grid in
        /// the static _dataGrid, which Export passes to the file dialog.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CrewProjectionYearDetailTabViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDataGridChanged)));
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Static, so the grid attached last, by any instance, is the one every instance's export
        /// uses.
        /// </summary>
        private static VGridView _dataGrid = null;
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // obj is the element the property was set on; an element that is not a VGridView
            // stores null.
            _dataGrid = obj as VGridView;
        }
        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Initialise runs right away, so the grid starts loading as soon as the tab is
        /// constructed.
        /// </summary>
        public CrewProjectionYearDetailTabViewModel(INavigationContext navigationContext, Action tabRefresh) :
            base(navigationContext, "DETAILS", true)
        {
            _tabRefresh = tabRefresh;
            Initialise();
        }

        /// <summary>
        /// Does no initialisation: CrewProjectionCollection stays null and the commands stay
        /// disabled until Initialise is called.
        /// </summary>
        public CrewProjectionYearDetailTabViewModel() { }

        #endregion
        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid)); }
        }
        /// <summary>
        /// Enabled only when the collection has at least one item; the CollectionChanged handler
        /// re-raises this as items arrive or leave.
        /// </summary>
        private bool CanExportGrid()
        {
            return CrewProjectionCollection != null && CrewProjectionCollection.Any();
        }

        private void ExportGrid()
        {
            if (CrewProjectionCollection != null && CrewProjectionCollection.Any())
            {
                // ItemsUnFiltered is used so the file holds every row, not only those passing the
                // grid's current filter.
                var budgetDetailsList = CrewProjectionCollection.ItemsUnFiltered.ToList();
                Export(budgetDetailsList);
            }
        }

        private void Export(List<CrewProjectionYearWrapperViewModel> FilteredBudgetDetailsList)
        {
            string DefaultfileName = "";
            DefaultfileName = "CrewProjectionData_";
            // Removes any characters not allowed in file names; the fixed prefix contains none, so
            // it passes through unchanged.
            string ValidFileName = string.Join("", DefaultfileName.Split(Path.GetInvalidFileNameChars()));

            // AddFilterData is passed as a callback so rows describing the selected crew node can
            // be written into the sheet.
            var status = CommonActions.ShowFileDialog(_dataGrid, ValidFileName, FilteredBudgetDetailsList.ToList()
                             , (book, sheet, rowIndex) => AddFilterData(book, sheet, rowIndex));

            // A status that is neither true nor false produces no alert.
            if (status == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
            }

            else if (status == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }

        /// <summary>
        /// Writes up to two labelled rows from the selected menu item, starting at rowIndex, and
        /// returns the next free row. Example: rowIndex 0 with ParentName and DisplayText both set
        /// fills rows 0 and 1 and returns 2. With neither set, or a Parameter of another type, it
        /// returns 0 unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            // Registers the bold cell style under the name StyleBold that SetStyleName uses below.
            var boldStyle = workbook.Styles.Add("StyleBold", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            boldStyle = CommonActions.SetBold(boldStyle);

            if (Parameter != null && Parameter is EvraTo.Framework.Budget.ViewModel.Data.BudgetMenuItemWrapperViewModel)
            {
                if (!string.IsNullOrWhiteSpace((Parameter as EvraTo.Framework.Budget.ViewModel.Data.BudgetMenuItemWrapperViewModel).ParentName))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Crew Node");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue((Parameter as EvraTo.Framework.Budget.ViewModel.Data.BudgetMenuItemWrapperViewModel).ParentName);
                    rowIndex++;
                }

                if (!string.IsNullOrWhiteSpace((Parameter as EvraTo.Framework.Budget.ViewModel.Data.BudgetMenuItemWrapperViewModel).DisplayText))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Sub - Node");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue((Parameter as EvraTo.Framework.Budget.ViewModel.Data.BudgetMenuItemWrapperViewModel).DisplayText);
                    rowIndex++;
                }
            }

            return rowIndex;
        }
        #region methods
        /// <summary>
        /// Throws away edits by reloading. Dirty and busy flags are cleared first, then Initialise
        /// replaces the collection with a freshly loaded one. Command states are re-evaluated last,
        /// against the new state.
        /// </summary>
        private void Cancel()
        {
            ClearDirty();
            ClearIsBusy();
            Initialise();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled under the same rule as Save: only while the navigation context is dirty.
        /// </summary>
        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Creates a new collection on every call and passes RaiseCommandChanges so changes inside
        /// the grid update the commands. The handler is attached before Refresh so the export state
        /// follows the rows as they load.
        /// </summary>
        public override void Initialise()
        {
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "BC719690-CC46-4F5A-B816-DB0139544D9D").Permission;
            CrewProjectionCollection = new CrewProjectionCollectionViewModel(NavigationContext, RaiseCommandChanges, 10);
            CrewProjectionCollection.CollectionChanged += CrewProjectionCollection_CollectionChanged;
            CrewProjectionCollection.Refresh();
        }

        private void CrewProjectionCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Collects every dirty cell into one request list and sends it in a single service call.
        /// </summary>
        private async void Save()
        {
            var listToInsertOrUpdate = new List<BudgetCrewProjectionPercentageDetail>();
            // Only cells flagged dirty are sent. If there are none, nothing happens.
            var dirtyCellList = CrewProjectionCollection.SelectMany(x => x.Columns.Where(y => y.IsDirty == true)
                                                                .ToList()).ToList();
            if (dirtyCellList != null && dirtyCellList.Any())
            {
                CrewProjectionCollection.AddIsBusy();
                foreach (var cell in dirtyCellList)
                {
                    var cellDataToSave = CreateListToInsertOrUpdate(cell);
                    if (cellDataToSave != null)
                    {
                        listToInsertOrUpdate.AddRange(cellDataToSave);
                    }
                }
                // The current cancellation token is released before a new one is created for this
                // call.
                ReleaseCurrentCancelationToken();
                bool result = false;
                try
                {
                    // A cancelled request is swallowed and leaves result false, so the error alert
                    // is shown; the busy indicator is removed in every case.
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudCrwProjectionPercentage(listToInsertOrUpdate, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    CrewProjectionCollection.RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Changes saved successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
                // Dirty flags are cleared and the tab is refreshed only after a successful save,
                // so edits from a failed save are kept.
                if (result)
                {
                    ClearDirty();
                }
                // Command states are re-evaluated whether or not the save succeeded.
                RaiseCommandChanges();
                if (result && _tabRefresh != null)
                {
                    _tabRefresh();
                }
            }
        }

        /// <summary>
        /// Maps one edited cell to the rows to save. The first row is the cell itself, with Year
        /// parsed from the column header, so the header must hold a numeric year. Returns null for
        /// a null cell, which Save skips.
        /// </summary>
        private List<BudgetCrewProjectionPercentageDetail> CreateListToInsertOrUpdate(AssumptionGenericColumn cell)
        {
            if (cell != null)
            {
                var cellDataToSave = new List<BudgetCrewProjectionPercentageDetail>();

                var cellData = new BudgetCrewProjectionPercentageDetail();
                cellData.Year = Convert.ToInt32(cell.Header);
                cellData.ProjectionPercentage = cell.Percentage;
                cellData.Identifier = cell.Id;
                cellData.InvoiceType = cell.InvoiceType;
                cellData.ViewId = cell.RowIdentifier;

                cellDataToSave.Add(cellData);

                if (CrewProjectionCollection != null)
                {
                    if (CrewProjectionCollection.CrewProjectionYearScrollCollection != null && CrewProjectionCollection.CrewProjectionYearScrollCollection.Any())
                    {
                        // Also copies the cell's percentage to each loaded scroll-collection entry
                        // that has InvoiceType 2, the same Year, and ViewId characters at
                        // positions 2 to 5 equal to the cell's RowIdentifier. Example: a ViewId of
                        // AB1234X yields 1234. ViewId must be at least six characters long for
                        // Substring.
                        var dataList = CrewProjectionCollection.CrewProjectionYearScrollCollection.Where(x => x.InvoiceType == 2 && x.ViewId != null && x.ViewId.Substring(2, 4).Equals(cell.RowIdentifier) && x.Year.Equals(Convert.ToInt32(cell.Header))).ToList();
                        if (dataList != null && dataList.Any())
                        {
                            foreach (var item in dataList)
                            {
                                cellData = new BudgetCrewProjectionPercentageDetail();
                                cellData.Year = item.Year;
                                cellData.ProjectionPercentage = cell.Percentage;
                                cellData.Identifier = item.Identifier;
                                cellData.InvoiceType = item.InvoiceType;
                                cellData.ViewId = item.ViewId;
                                cellDataToSave.Add(cellData);
                            }
                        }
                    }
                }

                return cellDataToSave;
            }
            return null;
        }

        /// <summary>
        /// Resets dirty state at every level: each row (also clearing IsNewlyAdded), the
        /// collection, its column list, and each cell of each row. Does nothing when the collection
        /// is null or empty.
        /// </summary>
        private void ClearDirty()
        {
            if (CrewProjectionCollection != null && CrewProjectionCollection.Any())
            {
                CrewProjectionCollection.ToList().ForEach(x =>
                {
                    x.ClearIsDirty();
                    x.IsNewlyAdded = false;
                });
                CrewProjectionCollection.ClearIsDirty();
                if (CrewProjectionCollection.ColumnList != null)
                {
                    CrewProjectionCollection.ColumnList.ToList().ForEach(x => x.ClearIsDirty());
                }
                CrewProjectionCollection.ToList().ForEach(x => x.Columns.ToList().ForEach(y => y.ClearIsDirty()));
            }
        }

        /// <summary>
        /// Tied to NavigationContext.IsDirty, so the button follows the context's dirty state, not
        /// the cell flags Save reads.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save and Cancel are checked through their backing fields, so no command is created just
        /// to be notified. The ExportCommand getter creates its command when needed, so that check
        /// always passes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The CollectionChanged handler is detached before the collection is cleaned up, so the
        /// collection no longer holds a reference to this tab.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _cancelCommand = null;
            _tabRefresh = null;
            if (_crewProjectionCollection != null)
            {
                CrewProjectionCollection.CollectionChanged -= CrewProjectionCollection_CollectionChanged;
                _crewProjectionCollection.Cleanup();
                _crewProjectionCollection = null;
            }
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
