/*
 * Loads, edits, validates, saves and exports the cost split-up rows of one budget menu item, shown
 * as a details tab. Refresh takes a BudgetMenuItemWrapperViewModel parameter, builds a new
 * CostElementAssumptionCollectionViewModel for its Identifier, and derives the screen flags and
 * edit permission from its TopMostParentId. Save sends only dirty rows to the accounts service,
 * then either runs the parent refresh callback or reloads; Cancel simply reloads. Save, Cancel and
 * Export are enabled from the dirty state of the navigation context, this view model and the
 * collection, so RaiseCommandChanged has to run whenever that state changes. Export writes rows
 * through a grid captured from an attached property into a static field that all instances share.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Budget;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class CrewBudgetCostElementDetailTabViewModel : TabItemViewModel
    {
        #region Private Members

        /// <summary>
        /// Static, so it holds the last VGridView on which the attached DataGrid property was set,
        /// for every instance of this class; Export passes it to the file dialog.
        /// </summary>
        private static VGridView _dataGrid = null;
        /// <summary>
        /// Supplied by the creator and run after a successful save instead of reloading this tab;
        /// it stays null with the parameterless constructor and is cleared in Cleanup.
        /// </summary>
        private System.Action _refreshParentAction;
        /// <summary>
        /// Replaced on each Refresh that has a menu-item parameter; the previous instance is
        /// cleaned up first.
        /// </summary>
        private CostElementAssumptionCollectionViewModel _crewCostSplitupDetailCollection;
        public CostElementAssumptionCollectionViewModel CrewCostSplitupDetailCollection { get => _crewCostSplitupDetailCollection; set => Set(() => CrewCostSplitupDetailCollection, ref _crewCostSplitupDetailCollection, value); }
        private bool _canEditDetails;
        public bool CanEditDetails { get => _canEditDetails; set => Set(() => CanEditDetails, ref _canEditDetails, value); }

        /// <summary>
        /// Starts at Bottom; Refresh sets it to Top only when editing is allowed.
        /// </summary>
        private GridViewNewRowPosition _newRowPosition;

        public GridViewNewRowPosition NewRowPosition { get => _newRowPosition; set => Set(() => NewRowPosition, ref _newRowPosition, value); }
        /// <summary>
        /// Set in Refresh when the parameter's TopMostParentId equals the key of the Wages menu
        /// item type.
        /// </summary>
        private bool _isWagesScreen;
        public bool IsWagesScreen { get => _isWagesScreen; set => Set(() => IsWagesScreen, ref _isWagesScreen, value); }

        /// <summary>
        /// Set in Refresh when the parameter's TopMostParentId equals the key of the
        /// EstablishmentCharges menu item type.
        /// </summary>
        private bool _isEstablishemntScreen;
        public bool IsEstablishemntScreen { get => _isEstablishemntScreen; set => Set(() => IsEstablishemntScreen, ref _isEstablishemntScreen, value); }

        /// <summary>
        /// Rebuilt in Initialise from the CtsGroupingShortCode enumeration values.
        /// </summary>
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _groupsList;

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> GroupsList { get => _groupsList; set => Set(() => GroupsList, ref _groupsList, value); }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access; because Cleanup nulls the field, a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand SaveCommand { get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand { get => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        #endregion

        #region Property
        /// <summary>
        /// The VGrid property's name.
        /// </summary>
        public static readonly System.Windows.DependencyProperty VGridViewProperty = System.Windows.DependencyProperty.RegisterAttached("DataGrid",
            typeof(VGridView), typeof(CrewBudgetCostElementDetailTabViewModel), new System.Windows.FrameworkPropertyMetadata(new System.Windows.PropertyChangedCallback(OnDataGridChanged)));

        public static void SetDataGrid(System.Windows.DependencyObject element, EvraTo.Framework.Resource.Controls.VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static EvraTo.Framework.Resource.Controls.VGridView GetDataGrid(System.Windows.DependencyObject element)
        {
            return (EvraTo.Framework.Resource.Controls.VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// The static field takes obj only when the element carrying the attached property is
        /// itself a VGridView; on any other element the field becomes null.
        /// </summary>
        public static void OnDataGridChanged(System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }
        #endregion

        /// <summary>
        /// The tab is registered under the "DETAILS" header; new rows start at the bottom until
        /// Refresh decides on edit rights.
        /// </summary>
        public CrewBudgetCostElementDetailTabViewModel(INavigationContext navigationContext, System.Action refreshParentAction)
       : base(navigationContext, "DETAILS", true)
        {
            _refreshParentAction = refreshParentAction;
            NewRowPosition = GridViewNewRowPosition.Bottom;
        }

        /// <summary>
        /// Uses a design-time navigation context and has no parent refresh callback.
        /// </summary>
        public CrewBudgetCostElementDetailTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        { }

        #region Export Grid Command and related methods      
        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand { get => _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid)); }
        /// <summary>
        /// Keeps Export disabled until the collection exists and holds at least one row.
        /// </summary>
        private bool CanExportGrid()
        {
            return CrewCostSplitupDetailCollection != null && CrewCostSplitupDetailCollection.Any();
        }
        private void ExportGrid()
        {
            if (CrewCostSplitupDetailCollection != null && CrewCostSplitupDetailCollection.Any())
            {
                // ItemsUnFiltered is used, so every row is written, not only the rows left visible
                // by a grid filter.
                Export(CrewCostSplitupDetailCollection.ItemsUnFiltered.ToList());
            }
        }
        private void Export(List<ChartTemplateCostSplitUpViewModel> FilteredBudgetDetailsList)
        {
            // Builds the file name prefix from the menu item; for example ParentName "Crew A" and
            // DisplayText "Deck/Engine" give "CrewBudgetCostElement_Crew A_Deck/Engine_", and the
            // next step strips the '/' to give "CrewBudgetCostElement_Crew A_DeckEngine_".
            string fileName = ""; if (this.Parameter != null && this.Parameter is BudgetMenuItemWrapperViewModel && !string.IsNullOrWhiteSpace((this.Parameter as BudgetMenuItemWrapperViewModel).ParentName) && !string.IsNullOrWhiteSpace((this.Parameter as BudgetMenuItemWrapperViewModel).DisplayText))
            {
                fileName = "CrewBudgetCostElement_" + (this.Parameter as BudgetMenuItemWrapperViewModel).ParentName + "_" + (this.Parameter as BudgetMenuItemWrapperViewModel).DisplayText + "_";
                fileName = string.Join("", fileName.Split(System.IO.Path.GetInvalidFileNameChars()));
            }
            else
            {
                fileName = "CrewBudgetCostElement_";
            }
            // The callback lets the export write header rows starting at the given row index and
            // get back the next free row; a null result shows no message.
            bool? resultOpen = CommonActions.ShowFileDialog(_dataGrid, fileName, FilteredBudgetDetailsList.ToList(), (workbook, worksheet, rowIndex) => AddFilterData(workbook, worksheet, rowIndex));
            if (resultOpen == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            }
            else if (resultOpen == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
            }
        }
        /// <summary>
        /// Writes up to two bold-labelled rows, the crew node and the sub-node, and returns the row
        /// after the last one written. With rowIndex 0 and both names present it fills rows 0 and 1
        /// and returns 2; if both names are blank it returns 0 unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            // The style is registered in the workbook under the name "StyleBold" so the label
            // cells below can refer to it by name.
            var boldStyle = workbook.Styles.Add("StyleBold", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            boldStyle = CommonActions.SetBold(boldStyle);
            if (this.Parameter != null)
            {
                if (this.Parameter != null && this.Parameter is BudgetMenuItemWrapperViewModel)
                {
                    if (!string.IsNullOrWhiteSpace((this.Parameter as BudgetMenuItemWrapperViewModel).ParentName))
                    {
                        worksheet.Cells[rowIndex, 0].SetValue("Crew Node");
                        worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                        worksheet.Cells[rowIndex, 1].SetValue((this.Parameter as BudgetMenuItemWrapperViewModel).ParentName);
                        rowIndex++;
                    }
                    if (!string.IsNullOrWhiteSpace((this.Parameter as BudgetMenuItemWrapperViewModel).DisplayText))
                    {
                        worksheet.Cells[rowIndex, 0].SetValue("Sub - Node");
                        worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                        worksheet.Cells[rowIndex, 1].SetValue((this.Parameter as BudgetMenuItemWrapperViewModel).DisplayText);
                        rowIndex++;
                    }
                }
            }
            return rowIndex;
        }
        #endregion
        #region Commands
        #region cancelCommand
        /// <summary>
        /// Method to cancel.
        /// </summary>
        private void Cancel()
        {
            // Discards edits by reloading from the current parameter; Refresh holds its own busy
            // marker while it loads.
            AddIsBusy();
            Refresh(Parameter);
            RemoveIsBusy();
        }

        /// <summary>
        /// Returns true if Cancel can be done
        /// </summary>
        /// <returns></returns>
        private bool CanCancel()
        {
            // Cancel is offered whenever anything on the page is dirty: the navigation context,
            // this view model, the collection or any row.
            return NavigationContext?.IsDirty == true
                || this.IsDirty
                || (CrewCostSplitupDetailCollection != null && (CrewCostSplitupDetailCollection.IsDirty || CrewCostSplitupDetailCollection.Any(x => x.IsDirty)));
        }
        #endregion
        #region saveCommand
        /// <summary>
        /// Method to save.
        /// </summary>
        private async void Save()
        {
            bool result = false;
            if (CanSave())
            {
                if (CrewCostSplitupDetailCollection != null && CrewCostSplitupDetailCollection.Any())
                {
                    // Runs both collection-level and row-level validation on every row first, so
                    // errors show on all rows, not just up to the first invalid one.
                    CrewCostSplitupDetailCollection.ToList().ForEach(x => { CrewCostSplitupDetailCollection.Validate(x, null); x.Validate(); });
                }

                // An empty collection or any row that fails Validate skips the service call and
                // ends at the "correct data" error.
                if (CrewCostSplitupDetailCollection != null && CrewCostSplitupDetailCollection.Any() && CrewCostSplitupDetailCollection.ToList().TrueForAll(x => x.Validate()))
                {
                    try
                    {
                        AddIsBusy();
                        // Raised after AddIsBusy so the commands pick up the busy state while the
                        // save runs.
                        RaiseCommandChanged();
                        var saveList = new List<EvraTo.Contracts.Custom.Budget.ChartTemplateCostSplitUp>();
                        foreach (var item in CrewCostSplitupDetailCollection.Where(x => x.IsDirty))
                        {
                            // Null flags are sent as false.
                            item.IsAfterOverlapPercentage = item.IsAfterOverlapPercentage ?? false;
                            item.ExcludeInAdditionalBonusCalculation = item.ExcludeInAdditionalBonusCalculation ?? false;
                            // Every dirty row is bound to the current menu item's Identifier; this
                            // requires Parameter to be a BudgetMenuItemWrapperViewModel.
                            item.ChartTemplateId = (this.Parameter as BudgetMenuItemWrapperViewModel).Identifier;
                            saveList.Add(item.Entity);
                        }
                        // When no row is dirty, for example when only the navigation context was
                        // dirty, nothing is sent and success is reported; the return still runs
                        // the finally block, so the busy marker is removed.
                        if (saveList.Any())
                        {
                            result = await VMService.DataService.AccountsServiceCoreAPI.SaveCrwChrtTemplateCostSplitUp(saveList, GetCurrentCancellationToken());
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                            if (_refreshParentAction != null)
                            {
                                _refreshParentAction();
                            }
                            else
                            {
                                Refresh(Parameter);
                            }
                            return;
                        }
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Reached after the busy marker is removed; success follows the same refresh
                    // path as the no-change case.
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                        if (_refreshParentAction != null)
                        {
                            _refreshParentAction();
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
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please correct data and try again later.");
                }
            }
        }

        /// <summary>
        /// Returns true if Save can be done
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Because && binds tighter than ||, the IsBusy check applies only to the collection
            // clause; a dirty navigation context or view model enables Save even while busy.
            return NavigationContext?.IsDirty == true
                || this.IsDirty
                || (CrewCostSplitupDetailCollection != null && (CrewCostSplitupDetailCollection.IsDirty || CrewCostSplitupDetailCollection.Any(x => x.IsDirty)) && !IsBusy);
        }
        #endregion
        #endregion

        #region Event Raisers
        /// <summary>
        /// Subscribed in Initialise so that changes to the navigation context's dirty state
        /// re-evaluate the command buttons.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanged();
        }
        /// <summary>
        /// Asks the three commands to re-query their Can methods; the getters create the commands
        /// if they do not exist yet.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// On any change to the collection, stamps every unfiltered row with the menu item's
        /// TopMostParentId and calls SetStartMarkDirty, then updates Export availability, which
        /// depends on the row count.
        /// </summary>
        private void CrewCostSplitupDetailCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (CrewCostSplitupDetailCollection != null && CrewCostSplitupDetailCollection.Any() && this.Parameter is BudgetMenuItemWrapperViewModel)
            {
                CrewCostSplitupDetailCollection.ItemsUnFiltered.ToList().ForEach(x =>
                {
                    x.ParentViewId = (this.Parameter as BudgetMenuItemWrapperViewModel).TopMostParentId;
                    x.SetStartMarkDirty();
                });
            }

            if (ExportCommand != null) ExportCommand.RaiseCanExecuteChanged();
        }

        #endregion        
        #region Intialise Method
        /// <summary>
        /// Removing the handler before adding it keeps repeated Initialise calls from attaching it
        /// more than once.
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            if (GroupsList == null)
                GroupsList = new List<DataServices.Shared.Contracts.Common.Lookup>();
            else
                GroupsList.Clear();
            // Each enum value becomes a Lookup that pairs its description text with its key value.
            GroupsList.AddRange(DataServices.Shared.Enumerations.EnumsHelper.GetValues<DataServices.Shared.Enumerations.Accounts.CtsGroupingShortCode>().Select(x => new DataServices.Shared.Contracts.Common.Lookup { Description = DataServices.Shared.Enumerations.EnumsHelper.GetDescription<DataServices.Shared.Enumerations.Accounts.CtsGroupingShortCode>(x), Identifier = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.CtsGroupingShortCode>(x) }));
            base.Initialise();
        }
        #endregion
        #region Refresh Method
        public override async void Refresh(object parameter)
        {
            // The navigation context's dirty state is cleared before reloading, so pending changes
            // no longer count as dirty.
            if (NavigationContext != null && NavigationContext.IsDirty)
                NavigationContext.ClearIsDirty();
            // The base edit right comes from the module's security key for Budget; the checks
            // below can only narrow it.
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "D12FFE32-5A6C-4789-88E4-577A72F97763").Permission;
            if (parameter != null && parameter is BudgetMenuItemWrapperViewModel)
            {
                AddIsBusy();
                IsWagesScreen = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.Wages) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId;
                IsEstablishemntScreen = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.EstablishmentCharges) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId;
                // Even with the permission, editing is turned off when the top-most parent is
                // RadioOfficer, ProvisionsAndStoresDept, Victualling or Medical.
                CanEditDetails = CanEditDetails
                    && !(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.RadioOfficer) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId
                      || DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.ProvisionsAndStoresDept) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId
                      || DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.Victualling) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId
                      || DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType>(DataServices.Shared.Enumerations.Accounts.BudgetMenuItemType.Medical) == (parameter as BudgetMenuItemWrapperViewModel).TopMostParentId);
                if (CrewCostSplitupDetailCollection != null)
                {
                    CrewCostSplitupDetailCollection.Cleanup();
                    CrewCostSplitupDetailCollection = null;
                }
                CrewCostSplitupDetailCollection = new CostElementAssumptionCollectionViewModel(NavigationContext);
                CrewCostSplitupDetailCollection.HeaderId = (parameter as BudgetMenuItemWrapperViewModel).Identifier;
                // Subscribing before RefreshItems lets the loaded rows go through the stamping in
                // the change handler.
                CrewCostSplitupDetailCollection.CollectionChanged += CrewCostSplitupDetailCollection_CollectionChanged;
                await CrewCostSplitupDetailCollection.RefreshItems(GetCurrentCancellationToken());
                // The commands are refreshed once the rows are loaded, since their availability
                // depends on the new collection.
                RaiseCommandChanged();
                RemoveIsBusy();
            }
            // Also runs when the parameter is not a menu item; in that case only the security
            // permission decides where new rows go.
            if (CanEditDetails)
            {
                NewRowPosition = GridViewNewRowPosition.Top;
            }
            else
            {
                NewRowPosition = GridViewNewRowPosition.Bottom;
            }
            base.Refresh(parameter);
        }
        #endregion

        #region Cleanup Method
        /// <summary>
        /// Detaches the collection handler before cleaning up the collection, and drops the parent
        /// callback.
        /// </summary>
        public override void Cleanup()
        {
            _refreshParentAction = null;
            // Cleanup Data collection
            if (_crewCostSplitupDetailCollection != null)
            {
                _crewCostSplitupDetailCollection.CollectionChanged -= CrewCostSplitupDetailCollection_CollectionChanged;
                _crewCostSplitupDetailCollection.Cleanup();
                _crewCostSplitupDetailCollection = null;
            }
            // Cleanup collections

            if (GroupsList != null)
            {
                GroupsList.Clear();
                GroupsList = null;
            }
            // Nulling the command fields means any later access through the getters builds new
            // commands.
            _saveCommand = null;
            _cancelCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
