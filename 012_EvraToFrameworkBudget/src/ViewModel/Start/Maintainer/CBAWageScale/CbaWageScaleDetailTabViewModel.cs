/*
 * Drives the details tab for a CBA wage scale master assumption: it loads an editable collection
 * for a request object, saves or cancels edits, and exports the rows to a spreadsheet file.
 * Refresh rebuilds or reuses the collection, stores the request on it and reloads its items, while
 * Save and Cancel both end by reloading through the parent action or Refresh. The Save and Cancel
 * commands are enabled only while the navigation context is dirty, and Export only while the
 * collection has items, so their CanExecute checks are re-raised from the dirty-changed and
 * collection-changed handlers. The export dialog uses a grid kept in a static field, set whenever
 * the attached DataGrid property is assigned in the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.Services;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.Edit;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using Telerik.Windows.Controls.Navigation;
using EvraTo.Framework.Common.Helpers;
using System.Windows.Controls;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    internal class CbaWageScaleDetailTabViewModel : TabItemViewModel
    {
        #region Assisted Properties
        /// <summary>
        /// Supplied by the owner of the tab; when set, Save invokes it after a successful save
        /// instead of refreshing this tab.
        /// </summary>
        Action _refreshParentAction;
        #endregion

        #region Properties

        #region Boolean
        private bool _canEditDetails;
        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set { Set(() => CanEditDetails, ref _canEditDetails, value); }
        }

        private bool _isNoteVisible;
        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set { Set(() => IsNoteVisible, ref _isNoteVisible, value); }
        }
        #endregion
        #region Attached Properties

        /// <summary>
        /// Attached property the view sets on its grid; its change callback records the grid so
        /// export can hand it to the file dialog.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CbaWageScaleDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Static, so it is shared by every instance of this tab; it holds the grid whose attached
        /// property changed most recently.
        /// </summary>
        private static VGridView _dataGrid = null;
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;

        }
        #endregion

        #region Others
        private CbaWageScaleMasterAssumptionEditableCollection _wageScaleMasterAssumption;
        public CbaWageScaleMasterAssumptionEditableCollection WageScaleMasterAssumption
        {
            get { return _wageScaleMasterAssumption; }
            set { Set(() => WageScaleMasterAssumption, ref _wageScaleMasterAssumption, value); }
        }

        #endregion

        #endregion

        #region Constructor

        public CbaWageScaleDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction)
            : base(navigationContext, "DETAILS", true)
        {
            // Edit permission comes from a Budget module security key checked once at
            // construction, so a change in permission is not picked up until the tab is rebuilt.
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "2B592C9E-75A8-4B20-8B1E-944575C5C601").Permission;
            _refreshParentAction = refreshParentAction;
        }

        /// <summary>
        /// Design-time constructor: no permission lookup and no parent refresh action.
        /// </summary>
        public CbaWageScaleDetailTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS", true)
        {
            
        }
        #endregion

        #region Data Grid and Other Data Grid Commands

        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid));
            }
        }

        /// <summary>
        /// Export is allowed only when the collection exists and holds at least one item.
        /// </summary>
        private bool CanExportGrid()
        {
            return (WageScaleMasterAssumption != null && WageScaleMasterAssumption.Any());
        }
        /// <summary>
        /// export the filterd data on the basis of Filter Criteria
        /// </summary>
        private void ExportGrid()
        {
            if (WageScaleMasterAssumption != null && WageScaleMasterAssumption.Any())
            {
                // Passes the collection's ItemsUnFiltered items, materialised into a list.
                Export(WageScaleMasterAssumption.ItemsUnFiltered.ToList());
            }
        }

        private void Export(List<BudgetTemplateHierarchyWrapperViewModel> FilteredBudgetDetailsList)
        {
            string fileName = "";
            if (WageScaleMasterAssumption != null && WageScaleMasterAssumption.Any() && WageScaleMasterAssumption.RefreshGridRequestObj != null)
            {
                // Null descriptions concatenate as empty text, so a missing part leaves two
                // adjacent underscores rather than failing.
                fileName = "CBAWageScalesAssumptionData_" + WageScaleMasterAssumption.RefreshGridRequestObj.WageGroupDescripton + "_" + WageScaleMasterAssumption.RefreshGridRequestObj.CbaDescripton + "_" + WageScaleMasterAssumption.RefreshGridRequestObj.RankCategoryDescription + "_" + WageScaleMasterAssumption.RefreshGridRequestObj.Nationality + "_" + WageScaleMasterAssumption.RefreshGridRequestObj.Header + "_";
                // Splitting on invalid file name characters and rejoining with no separator
                // removes them; for example a wage group "A/B" gives
                // "CBAWageScalesAssumptionData_AB_...".
                fileName = String.Join("", fileName.Split(System.IO.Path.GetInvalidFileNameChars()));
            }
            else
            {
                fileName = "CBAWageScalesAssumptionData_";
            }

            // AddFilterData is passed as a callback so the dialog can write the filter header rows
            // before the data; a null result (no success or failure reported) shows no message.
            bool? result = CommonActions.ShowFileDialog(_dataGrid, fileName, FilteredBudgetDetailsList.ToList(), AddFilterData);
            if (result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Conformation, "Data exported succesfully");
            }
            else if (result == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }

        }
        /// <summary>
        /// Add the filter attributes to the excel 
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            MasterAssumptionRequestWrapperViewModel data = null;
            // Registers the bold style on this workbook so the label cells can refer to it by
            // name.
            CellStyle cellStyle = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            cellStyle = CommonActions.SetBold(cellStyle);
            if (WageScaleMasterAssumption != null && WageScaleMasterAssumption.Any() && WageScaleMasterAssumption.RefreshGridRequestObj != null)
            {
                data = WageScaleMasterAssumption.RefreshGridRequestObj;
            }

            if (data != null)
            {
                if (data.WageGroupDescripton != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Wage Group");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(data.WageGroupDescripton);
                    rowIndex++;
                }

                if (data.CbaDescripton != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("CBA");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(data.CbaDescripton);
                    rowIndex++;
                }

                if (data.RankCategoryDescription != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Rank Category");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(data.RankCategoryDescription);
                    rowIndex++;
                }

                if (data.Nationality != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Nationality");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(data.Nationality);
                    rowIndex++;
                }

                if (data.Header != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(data.Header);
                    rowIndex++;
                }
            }

            return rowIndex;
        }
        #endregion

        #region Button Command Events

        /// <summary>
        /// Re-evaluates Save and Cancel, whose enablement depends only on the dirty flag.
        /// </summary>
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

        /// <summary>
        /// Export enablement depends on the item count, so it is re-checked whenever items load or
        /// change.
        /// </summary>
        private void WageScaleMasterAssumption_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {

            if (ExportCommand != null) ExportCommand.RaiseCanExecuteChanged();
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        /// <summary>
        /// Discards unsaved edits by reloading with the tab's current Parameter.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        private bool CanCancel()
        {
            return (NavigationContext == null) ? false : NavigationContext.IsDirty;
        }

        /// <summary>
        /// Only reports success and reloads when SaveMasterData returns true; on false the edits
        /// stay in place and an error is shown.
        /// </summary>
        async private void Save()
        {
            if (WageScaleMasterAssumption != null)
            {

                var result = await WageScaleMasterAssumption.SaveMasterData();

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Conformation, "Changes saved successfully.");
                    // The parent action takes the place of a local refresh; this tab is reloaded
                    // only when no parent action was given.
                    if (_refreshParentAction != null)
                    {
                        _refreshParentAction.Invoke();
                    }
                    else
                    {
                        Refresh(Parameter);
                    }

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
                }

            }

        }

        private bool CanSave()
        {
            return (NavigationContext == null) ? false : NavigationContext.IsDirty;
        }

        #endregion

        #region BaseClassItems

        /// <summary>
        /// Removing the handler before adding it keeps a repeated Initialise from subscribing
        /// twice.
        /// </summary>
        public override void Initialise()
        {
            #region Commands Init
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }

            #endregion

            IsNoteVisible = true;

            base.Initialise();
        }

        private RelayCommand _exportCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;


        /// <summary>
        /// A collection with items is torn down and replaced, while an existing empty one is
        /// reused. Items are reloaded only when the parameter is a
        /// MasterAssumptionRequestWrapperViewModel; any other parameter just toggles the busy state
        /// and goes to base.Refresh.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (WageScaleMasterAssumption != null && WageScaleMasterAssumption.ItemsCount > 0)
            {
                WageScaleMasterAssumption.Cleanup();
                WageScaleMasterAssumption = null;
            }

            if (WageScaleMasterAssumption == null)
            {
                WageScaleMasterAssumption = new CbaWageScaleMasterAssumptionEditableCollection(NavigationContext);
                WageScaleMasterAssumption.CollectionChanged += WageScaleMasterAssumption_CollectionChanged;
                WageScaleMasterAssumption.Refresh();
            }

            // Holding the instance locally keeps the busy count removed from the same collection
            // it was added to, even if the property is reassigned during the await.
            var masterAssumption = WageScaleMasterAssumption;
            masterAssumption.AddIsBusy();

            if (parameter is MasterAssumptionRequestWrapperViewModel)
            {
                WageScaleMasterAssumption.RefreshGridRequestObj = parameter as MasterAssumptionRequestWrapperViewModel;
                // The tab's current cancellation token lets a newer refresh or teardown cancel
                // this load.
                await masterAssumption.RefreshItems(GetCurrentCancellationToken());
            }

            masterAssumption.RemoveIsBusy();


            // Call base class method at end
            base.Refresh(parameter);
        }

        /// <summary>
        /// Detaches both handlers before releasing the collection so neither keeps this tab alive
        /// or fires afterwards.
        /// </summary>
        public override void Cleanup()
        {
            #region Objects Clean up

            if (WageScaleMasterAssumption != null)
            {
                WageScaleMasterAssumption.CollectionChanged -= WageScaleMasterAssumption_CollectionChanged;
                WageScaleMasterAssumption.Cleanup();
                WageScaleMasterAssumption = null;
            }


            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            #endregion

            #region Commands Clean up

            // Clearing the backing fields makes the command properties create fresh commands if
            // they are read again.
            _cancelCommand = null;
            _saveCommand = null;
            _exportCommand = null;
            #endregion

            // Call base class method at end
            base.Cleanup();
        }

        #endregion

    }
}
