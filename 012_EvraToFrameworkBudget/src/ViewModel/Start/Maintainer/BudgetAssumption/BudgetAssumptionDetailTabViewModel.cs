/*
 * Drives the details tab of the budget assumption maintainer. It holds an editable master
 * assumption collection, reloads it when Refresh receives a
 * MasterAssumptionRequestWrapperViewModel, saves it and exports its rows to a file. Save and
 * Cancel are enabled only while the navigation context is dirty, and Initialise wires that up
 * through IsDirtyChanged. Export is enabled only while the collection has rows, and it is
 * re-evaluated on CollectionChanged. The grid used by the export dialog comes from an attached
 * property and is kept in a static field. After a successful save, the owner's refresh callback
 * runs if one was supplied; otherwise the tab reloads itself with its current parameter.
 */
using System;
using System.Linq;

using Telerik.Windows;
using Telerik.Windows.Data;
using Telerik.Windows.Diagnostics;
using System.Collections.Generic;
using Telerik.Windows.Controls.GridView;

using System.ComponentModel;
using System.Windows.Interactivity;

using System.Windows;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.Model;

using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using Telerik.Windows.Controls.GridView.Export;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;

using EvraTo.Contracts.Custom.Budget;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Telerik.Windows.Documents.Spreadsheet.Formatting;
using Telerik.Windows.Documents.Spreadsheet.Commands;
using System.Data;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
    public class BudgetAssumptionDetailTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Callback supplied by the owner through the main constructor to reload the surrounding
        /// view after a successful save. It stays null when the design-time constructor is used.
        /// </summary>
        private System.Action _refreshParentAction;
        /// <summary>
        /// Attached property registered under the name "DataGrid". Setting it on an element calls
        /// OnDataGridChanged, which captures that element as the grid for exporting when it is a
        /// VGridView.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
              DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(BudgetAssumptionDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        /// <summary>
        /// Static, so every instance of this tab shares it. The grid whose attached property
        /// changed last is the one all exports pass to the file dialog.
        /// </summary>
        private static VGridView _dataGrid = null;
       
        #region  Properties

        private bool _canEditDetails;
        /// <summary>
        /// Read from a Budget module security key in the main constructor. It stays false in the
        /// design-time constructor.
        /// </summary>
        public bool CanEditDetails
        {
            get
            {
                return this._canEditDetails;
            }
            set
            {
                Set(() => CanEditDetails, ref _canEditDetails, value);
            }
        }

        private bool _isNoteVisible;
        /// <summary>
        /// Switched on in Initialise.
        /// </summary>
        public bool IsNoteVisible
        {
            get
            {
                return this._isNoteVisible;
            }
            set
            {
                Set(() => IsNoteVisible, ref _isNoteVisible, value);
            }
        }

        private BudgetAssumptionMasterEditableCollection _budgetAssumptionMasterAssumption;

        /// <summary>
        /// Replaced on every Refresh that finds it holding items. The setter raises a change
        /// notification so bindings move to the new instance.
        /// </summary>
        public BudgetAssumptionMasterEditableCollection BudgetAssumptionMasterAssumption
        {
            get
            {
                return _budgetAssumptionMasterAssumption;
            }
            set
            {
                Set(() => BudgetAssumptionMasterAssumption, ref _budgetAssumptionMasterAssumption, value);
            }
        }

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
            // Executed when DataGrid attached property is changed.
            // This event handler receives the control whose attached property is changed.
            _dataGrid = obj as VGridView;
        }

        #endregion
        #region Constructor

        public BudgetAssumptionDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction)
            : base(navigationContext, "DETAILS", true)
        {
            // The permission flag of this Budget security key decides whether the details can be
            // edited.
            this.CanEditDetails = base.VMService.ModuleService.GetSecurityKey("Budget", "6763DD9F-99E4-44CC-AF3F-C52169C16384").Permission;
            this._refreshParentAction = refreshParentAction;
        }

        /// <summary>
        /// Design-time constructor using the design navigation context. It leaves the refresh
        /// callback null and the edit permission unset.
        /// </summary>
        public BudgetAssumptionDetailTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
        }

        #endregion

        #region Export

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            get
            {
                // Created lazily and cached. Cleanup drops the cached instance, so a later access
                // builds a fresh command.
                return this._exportCommand ?? (this._exportCommand = new RelayCommand(ExportGrid, CanExportGrid));
            }
        }

        private bool CanExportGrid()
        {
            // Export is allowed only while the collection exists and has at least one item.
            return BudgetAssumptionMasterAssumption != null && BudgetAssumptionMasterAssumption.Any();
        }

        private void ExportGrid()
        {
            // Repeats the CanExportGrid test because Execute can be called directly. It exports
            // ItemsUnFiltered, so rows hidden by a grid filter are still written.
            if (BudgetAssumptionMasterAssumption != null && BudgetAssumptionMasterAssumption.Any())
            {
                Export(BudgetAssumptionMasterAssumption.ItemsUnFiltered.ToList());
            }
        }
        
        private void Export(List<CbaWageGroupLookupWrapperViewModel> FilteredBudgetDetailsList)
        {
            string sheetName = "";
            // When a filter object is present, the suggested name joins wage type, rank category,
            // nationality and header with underscores, plus a trailing underscore. A null part
            // adds nothing between its underscores. Otherwise a fixed prefix is used.
            if (BudgetAssumptionMasterAssumption != null && BudgetAssumptionMasterAssumption.Any() && BudgetAssumptionMasterAssumption.RefreshGridRequestObj != null)
            {
                sheetName = BudgetAssumptionMasterAssumption.RefreshGridRequestObj.WageScaleTypeDescription + "_" + BudgetAssumptionMasterAssumption.RefreshGridRequestObj.RankCategoryDescription + "_"
                    + BudgetAssumptionMasterAssumption.RefreshGridRequestObj.Nationality + "_" + BudgetAssumptionMasterAssumption.RefreshGridRequestObj.Header + "_";
                // Splitting on every character that is invalid in a file name and joining with no
                // separator removes those characters. For example, "A/B_Crew_X_Y_" becomes
                // "AB_Crew_X_Y_".
                sheetName = String.Join("", sheetName.Split(System.IO.Path.GetInvalidFileNameChars()));
            }
            else
            {
                sheetName = "WageScaleTypeAssumptionData_";
            }
            // ShowFileDialog receives the shared grid, the suggested name, a copy of the rows and
            // AddFilterData as the callback that writes the filter rows into the sheet.
            var result = ViewModel.Data.CommonActions.ShowFileDialog(BudgetAssumptionDetailTabViewModel._dataGrid, sheetName, FilteredBudgetDetailsList.ToList(), AddFilterData);
            // Only an explicit true or false raises an alert; any other result shows nothing.
            if (result == true)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            }
            else if (result == false)
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }

        /// <summary>
        /// Writes one row per non-null filter field, starting at rowIndex, and returns the next
        /// free row. The label goes in column 0 in bold and the value in column 1. With all four
        /// fields set and rowIndex 2, rows 2 to 5 are written and 6 is returned. Without a filter
        /// object, rowIndex comes back unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            MasterAssumptionRequestWrapperViewModel MasterAssumptionFilterViewModel = null;
            // Adds the custom "StyleBold" cell style to the workbook and makes it bold, so the
            // label cells below can refer to it by name.
            var boldstyle = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            boldstyle = ViewModel.Data.CommonActions.SetBold(boldstyle);

            if (BudgetAssumptionMasterAssumption != null && BudgetAssumptionMasterAssumption.Any() && BudgetAssumptionMasterAssumption.RefreshGridRequestObj != null)
            {
                MasterAssumptionFilterViewModel = BudgetAssumptionMasterAssumption.RefreshGridRequestObj;
            }
            if (MasterAssumptionFilterViewModel != null)
            {
                if (MasterAssumptionFilterViewModel.WageScaleTypeDescription != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Wages");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(MasterAssumptionFilterViewModel.WageScaleTypeDescription);
                    rowIndex++;
                }
                if (MasterAssumptionFilterViewModel.RankCategoryDescription != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Rank Category");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(MasterAssumptionFilterViewModel.RankCategoryDescription);
                    rowIndex++;
                }
                if (MasterAssumptionFilterViewModel.Nationality != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Nationality");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(MasterAssumptionFilterViewModel.Nationality);
                    rowIndex++;
                }
                // The Header value is written under the label "Year".
                if (MasterAssumptionFilterViewModel.Header != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(MasterAssumptionFilterViewModel.Header);
                    rowIndex++;
                }
            }
            return rowIndex;
        }
        #endregion
        #region Event/Handler

        /// <summary>
        /// Both Save and Cancel depend on IsDirty, so both are re-evaluated whenever the dirty flag
        /// changes.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (this.SaveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            if (this.CancelCommand != null)
            {
                this.CancelCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Re-evaluates Export when rows are added to or removed from the collection.
        /// </summary>
        private void BudgetAssumptionMasterAssumption_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.ExportCommand != null)
            {
                this.ExportCommand.RaiseCanExecuteChanged();
            }
        }
       

        #endregion

        #region Commands

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Command Functionality
        /// <summary>
        /// Discards edits by reloading from the current parameter. Refresh cleans up a populated
        /// collection and builds a new one.
        /// </summary>
        private void Cancel()
        {
            // Simple solution is to refresh again
            Refresh(base.Parameter);
        }

        private bool CanCancel()
        {
            // Without a navigation context nothing counts as dirty, so Cancel stays disabled.
            return base.NavigationContext != null ? base.NavigationContext.IsDirty : false;
        }

        /// <summary>
        /// The command returns at the await, and the alert and refresh follow once SaveMasterData
        /// completes. Nothing happens when the collection is null.
        /// </summary>
        private async void Save()
        {
            if (this.BudgetAssumptionMasterAssumption != null)
            {
                var result = await this.BudgetAssumptionMasterAssumption.SaveMasterData();
                if (result)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                    // The owner's callback takes the place of the self-refresh when one was
                    // supplied.
                    if (_refreshParentAction != null)
                    {
                        _refreshParentAction();
                    }
                    else
                    {
                        //Fallback
                        Refresh(base.Parameter);
                    }
                }
                else
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }
            }
        }

        private bool CanSave()
        {
            return base.NavigationContext != null ? base.NavigationContext.IsDirty : false;
        }
        #endregion

        #region Initialise/Refresh/Cleanup
        public override void Initialise()
        {
            if (base.NavigationContext != null)
            {
                // Removing the handler before adding it keeps a single subscription when
                // Initialise runs more than once.
                base.NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                base.NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            this.IsNoteVisible = true;
            base.Initialise();
        }

        public async override void Refresh(object parameter)
        {
            // A collection that holds items is cleaned up and discarded. An existing empty
            // collection is reused along with its event subscription.
            if (BudgetAssumptionMasterAssumption != null && BudgetAssumptionMasterAssumption.ItemsCount > 0)
            {
                BudgetAssumptionMasterAssumption.Cleanup();
                BudgetAssumptionMasterAssumption = null;
            }

            if (BudgetAssumptionMasterAssumption == null)
            {
                // The new collection is hooked to CollectionChanged so the enabled state of Export
                // follows its rows.
                BudgetAssumptionMasterAssumption = new BudgetAssumptionMasterEditableCollection(base.NavigationContext);
                BudgetAssumptionMasterAssumption.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(BudgetAssumptionMasterAssumption_CollectionChanged);
            }

            // The busy count is raised and lowered on this local reference, so both calls reach
            // the same instance even if the property is replaced during the await.
            var masterAssumption = BudgetAssumptionMasterAssumption;
            masterAssumption.AddIsBusy();

            // Only this parameter type triggers a reload. It is stored as RefreshGridRequestObj,
            // which also feeds the export file name and filter rows.
            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                BudgetAssumptionMasterAssumption.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                // Uses the tab's current cancellation token from the base class.
                await masterAssumption.RefreshItems(base.GetCurrentCancellationToken());
            }

            masterAssumption.RemoveIsBusy();
            
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (BudgetAssumptionMasterAssumption != null)
            {
                // A new delegate for the same method on the same instance compares equal to the
                // old one, so this removes the handler added in Refresh.
                BudgetAssumptionMasterAssumption.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(BudgetAssumptionMasterAssumption_CollectionChanged);
                BudgetAssumptionMasterAssumption.Cleanup();
                BudgetAssumptionMasterAssumption = null;
            }

            if (base.NavigationContext != null)
            {
                base.NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            //Cleanup Commands
            this._cancelCommand = null;
            // Dropping the cached commands makes their getters build new ones on the next access.
            this._saveCommand = null;
            this._exportCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
