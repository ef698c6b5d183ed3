/*
 * Drives the details tab that edits port agency cost rows for one budget header: it loads trading
 * areas and scope options, fills an editable row collection for the header's id, and saves,
 * cancels, adds trading areas to, or exports that collection. Refresh must run first, since it
 * stores the header detail that Initialise, adding rows and export all depend on. The navigation
 * context's dirty flag gates the Save and Cancel commands through RaiseCommandChanges. Rows
 * removed from the grid stay in the collection's BackupList, so saving sends them too and adding
 * their trading area again brings them back. Export reaches the grid through a static field set by
 * an attached property.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    /// <summary>
    /// Tab view model whose row data lives in PortAgencyDetailCollection and whose header context
    /// lives in _budgetMaintainerHeaderDetail.
    /// </summary>
    public class PortAgencyDetailTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Optional callback run after a successful save; when it is null the tab reloads itself
        /// through Initialise instead.
        /// </summary>
        private Action _refreshOnSave;
        /// <summary>
        /// Handed to the add-trading-area view, which calls it back with the ids the user picked;
        /// it always points at GetNewlyAddedTradingArea until Cleanup clears it.
        /// </summary>
        private Action<List<string>> _getNewlyAddedData;

        /// <summary>
        /// Set by Refresh from the navigation parameter; its HeaderId decides whether rows are
        /// loaded or new rows can be created.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _budgetMaintainerHeaderDetail;

        private bool _canEditDetails;
        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set { Set(() => CanEditDetails, ref _canEditDetails, value); }
        }

        private List<Lookup> _scopeList;
        public List<Lookup> ScopeList
        {
            get { return _scopeList; }
            set { Set(() => ScopeList, ref _scopeList, value); }
        }

        private List<Lookup> _tradingAreaList;
        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            set { Set(() => TradingAreaList, ref _tradingAreaList, value); }
        }

        private PortAgencyDetailEditableCollectionViewModel _portAgencyDetailCollection;
        public PortAgencyDetailEditableCollectionViewModel PortAgencyDetailCollection
        {
            get { return _portAgencyDetailCollection; }
            set { Set(() => PortAgencyDetailCollection, ref _portAgencyDetailCollection, value); }
        }

        /// <summary>
        /// Attached property a view sets on its grid so that this class can reach that grid for
        /// export.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
         DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView),
          typeof(PortAgencyDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        private static VGridView _dataGrid = null;
        /// <summary>
        /// Because _dataGrid is static, it holds whichever grid most recently had the property set,
        /// and every instance of this class shares it.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }

        /// <summary>
        /// Wires the add-trading-area callback, listens for dirty-state changes so command
        /// availability follows edits, and reads edit permission from the module's security key.
        /// </summary>
        public PortAgencyDetailTabViewModel(INavigationContext navigationContext, Action refreshOnSave)
            : base(navigationContext, "DETAILS", true)
        {
            _getNewlyAddedData = GetNewlyAddedTradingArea;
            _refreshOnSave = refreshOnSave;

            NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "9FE07CE3-1BF5-4EE8-84D6-1AD9D89C8743").Permission;
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand =
                                        new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand =
                                          new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _addTradingAreaCommand;
        public RelayCommand AddTradingAreaCommand
        {
            get
            {
                return _addTradingAreaCommand ?? (_addTradingAreaCommand =
                                          new RelayCommand(AddTradingArea, CanAddTradingArea));
            }
        }

        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Validates only rows that either have a PacId or are not deleted, so a new row that was
        /// added and then deleted is never checked; one failing row blocks the whole save.
        /// </summary>
        private async void Save()
        {
            var isAllowedToSave = PortAgencyDetailCollection.Where(x => !string.IsNullOrWhiteSpace(x.PacId) || !x.IsDeleted).All(x => x.Validate());
            if (isAllowedToSave)
            {
                await ExecuteSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Plaese check the data for mandatory fields.");
            }
        }

        /// <summary>
        /// Sends the visible rows together with the rows held in BackupList, so removals travel in
        /// the same save call as edits and additions.
        /// </summary>
        private async Task ExecuteSave()
        {
            List<TravelPortAgencyCostMainViewModel> mergedList = new List<TravelPortAgencyCostMainViewModel>();
            mergedList.AddRange(PortAgencyDetailCollection);
            if (PortAgencyDetailCollection.BackupList != null && PortAgencyDetailCollection.BackupList.Any())
            {
                mergedList.AddRange(PortAgencyDetailCollection.BackupList);
            }

            List<TravelPortAgencyCostMain> entityListToSave = mergedList.Select(x => x.Entity).ToList();

            bool result = false;
            AddIsBusy();
            // A cancelled request is swallowed and leaves result false, so the failure alert below
            // is shown.
            try
            {
                result = await this.VMService.DataService.AccountsServiceCoreAPI.SaveTravelPortAgencyCostList(entityListToSave, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the owner's refresh callback takes priority; Initialise runs only when no
            // callback was supplied.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Details saved successfully.");

                if (_refreshOnSave != null)
                {
                    _refreshOnSave();
                }
                else
                {
                    Initialise();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Details saved failed.");
            }
        }

        /// <summary>
        /// Unlike CanSave, this also needs the tab to be idle, so Cancel is disabled while a save
        /// or load is busy.
        /// </summary>
        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }
        /// <summary>
        /// Cancelling discards edits by clearing the dirty flags and reloading rows from the
        /// service.
        /// </summary>
        private void Cancel()
        {
            Initialise();
        }

        private bool CanAddTradingArea()
        {
            return true;
        }
        /// <summary>
        /// Collects the BtaId of every visible row so the picker knows which trading areas are
        /// already present; rows held only in BackupList are not included, so their areas can be
        /// picked again and restored.
        /// </summary>
        private void AddTradingArea()
        {
            List<string> selectedTradingArea = new List<string>();
            selectedTradingArea = PortAgencyDetailCollection.Select(x => x.BtaId).ToList();

            this.VMService.ModuleNavigationService.Budget.NavigateAddTradingAreaView(this.NavigationContext, selectedTradingArea, _getNewlyAddedData);
        }

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand =
                                        new RelayCommand(ExportGrid, CanExportGrid));
            }
        }

        private bool CanExportGrid()
        {
            return PortAgencyDetailCollection != null && PortAgencyDetailCollection.Any();
        }

        /// <summary>
        /// Exports ItemsUnFiltered, so rows hidden by a grid filter are still written out.
        /// </summary>
        private void ExportGrid()
        {
            if (PortAgencyDetailCollection != null && PortAgencyDetailCollection.Any())
            {
                this.Export(PortAgencyDetailCollection.ItemsUnFiltered.ToList());
            }
        }

        /// <summary>
        /// Builds a file name prefix from the header's effective year; for example an EffectiveFrom
        /// in 2024 gives "TravelPortAgencyAssumptionData_2024_". Characters invalid in file names
        /// are stripped before use.
        /// </summary>
        private void Export(List<TravelPortAgencyCostMainViewModel> FilteredBudgetDetailsList)
        {
            var fileName = "";
            if (Parameter != null && (Parameter as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom != null)
            {
                fileName = "TravelPortAgencyAssumptionData_" + (Parameter as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom.Value.Year.ToString() + "_";
                fileName = string.Join("", fileName.Split(Path.GetInvalidFileNameChars()));
            }
            else
            {
                fileName = "TravelPortAgencyAssumptionData_";
            }

            // AddFilterData is passed in so the export can write extra header rows; only an
            // explicit true or false result raises a message.
            var results = CommonActions.ShowFileDialog(_dataGrid, fileName, FilteredBudgetDetailsList.ToList(), AddFilterData);
            if (results == true)
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            else if (results == false)
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data export failed");
        }

        /// <summary>
        /// Export callback that writes a bold "Year" label and the effective year at rowIndex and
        /// returns the next free row; for example, rowIndex 0 writes row 0 and returns 1. With no
        /// parameter or no effective date it writes nothing and returns rowIndex unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            CellStyle styleBold = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            styleBold = CommonActions.SetBold(styleBold);

            if (Parameter != null)
            {
                if ((Parameter as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue((Parameter as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom.Value.Year);
                    rowIndex++;
                }
            }
            return rowIndex;
        }

        /// <summary>
        /// Fetches trading areas while the busy indicator is shown; if the request is cancelled it
        /// returns null.
        /// </summary>
        public async Task<List<Lookup>> GetTradingArea()
        {
            List<Lookup> tradingAreaList = null;
            AddIsBusy();
            try
            {
                tradingAreaList = await this.VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return tradingAreaList;
        }

        /// <summary>
        /// Builds one Lookup per TravelPortAgencyScope value, in enum order, pairing its key value
        /// with its description.
        /// </summary>
        private List<Lookup> GetScopeList()
        {
            List<Lookup> scopeList = new List<Lookup>();
            foreach (TravelPortAgencyScope scope in Enum.GetValues(typeof(TravelPortAgencyScope)))
            {
                scopeList.Add(new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue<TravelPortAgencyScope>(scope),
                    Description = EnumsHelper.GetDescription<TravelPortAgencyScope>(scope)
                });
            }
            return scopeList;
        }

        /// <summary>
        /// Re-evaluates CanExecute for Save, Cancel and Export; reading the properties creates the
        /// commands if they do not exist yet.
        /// </summary>
        private void RaiseCommandChanges()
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
        /// For each chosen id, a matching row in BackupList is moved back into the visible
        /// collection with its cost and remark cleared, its scope set to ManPerJoining and its
        /// deleted flag reset. Otherwise a new row is created, but only when the header has a
        /// non-blank HeaderId.
        /// </summary>
        private void GetNewlyAddedTradingArea(List<string> newlyAddedTradingArea)
        {
            foreach (var collectionItem in newlyAddedTradingArea)
            {
                TravelPortAgencyCostMainViewModel item = PortAgencyDetailCollection?.BackupList?.Any() == true ? PortAgencyDetailCollection.BackupList.FirstOrDefault(x => x.BtaId.Equals(collectionItem)) : null;
                // Reuses the backed-up row, which keeps its existing identity instead of creating
                // a second row for the same trading area.
                if (item != null && collectionItem == item.BtaId)
                {
                    PortAgencyDetailCollection.BackupList.Remove(item);
                    item.PacCost = default(decimal);
                    item.PacRemark = null;
                    item.TpsShortCode = EnumsHelper.GetKeyValue<TravelPortAgencyScope>(TravelPortAgencyScope.ManPerJoining);
                    item.IsDeleted= false;
                    PortAgencyDetailCollection.Add(item);
                }
                else
                {
                    if (_budgetMaintainerHeaderDetail != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.HeaderId))
                    {
                        // The trading area's description is copied from TradingAreaList; if the id
                        // is not in the list the row gets an empty description.
                        Lookup tradingAreaObject = TradingAreaList.FirstOrDefault(x => x.Identifier == collectionItem);
                        TravelPortAgencyCostMainViewModel addTradingArea = new TravelPortAgencyCostMainViewModel(NavigationContext, isNewModel: true)
                        {
                            BtaId = collectionItem,
                            CtsId = "GLAS00000005",
                            TrhId = _budgetMaintainerHeaderDetail.HeaderId,
                            TpsShortCode = EnumsHelper.GetKeyValue<TravelPortAgencyScope>(TravelPortAgencyScope.ManPerJoining),
                            BtaTradingArea = tradingAreaObject!=null?tradingAreaObject.Description:""
                        };
                        PortAgencyDetailCollection.Add(addTradingArea);
                    }
                }
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Export is available only while the collection has rows, so it is re-checked whenever
        /// rows are added or removed.
        /// </summary>
        private void PortAgencyDetailCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Resets the tab: clears dirty state on both the context and this view model, empties the
        /// collection, then reloads rows for the current HeaderId. It does nothing beyond clearing
        /// when Refresh has not yet set a header.
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            this.ClearIsDirty();

            if (PortAgencyDetailCollection != null)
            {
                // Items are cleaned up before Clear so that their resources are released before
                // the collection drops them.
                PortAgencyDetailCollection.CleanupItems();
                PortAgencyDetailCollection.Clear();
            }

            // The collection is created lazily here, and the handler is attached only at creation
            // so it is never subscribed twice.
            if (PortAgencyDetailCollection == null && _budgetMaintainerHeaderDetail != null)
            {
                PortAgencyDetailCollection = new PortAgencyDetailEditableCollectionViewModel(NavigationContext);
                PortAgencyDetailCollection.CollectionChanged += PortAgencyDetailCollection_CollectionChanged;
            }
            if (_budgetMaintainerHeaderDetail != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.HeaderId))
            {
                PortAgencyDetailCollection.HeaderId = _budgetMaintainerHeaderDetail.HeaderId;
                PortAgencyDetailCollection.Refresh();
            }
        }

        /// <summary>
        /// Loads trading areas first, because rows created later look up their descriptions in
        /// TradingAreaList. Because the method is async void, callers cannot await it and its
        /// exceptions are not returned to them.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            TradingAreaList = await GetTradingArea();
            ScopeList = GetScopeList();

            // Defaults to an empty header detail; a parameter of another type makes the cast yield
            // null, and the load below then does not run. The load also needs a non-blank
            // HeaderId.
            _budgetMaintainerHeaderDetail = new BudgetMaintainerHeaderDetailViewModel();
            if (parameter != null)
            {
                _budgetMaintainerHeaderDetail = parameter as BudgetMaintainerHeaderDetailViewModel;
            }

            RaiseCommandChanges();

            if (_budgetMaintainerHeaderDetail != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.HeaderId))
            {
                if (PortAgencyDetailCollection != null)
                {
                    PortAgencyDetailCollection.CleanupItems();
                    PortAgencyDetailCollection.Clear();
                }
                else
                {
                    PortAgencyDetailCollection = new PortAgencyDetailEditableCollectionViewModel(NavigationContext);
                    PortAgencyDetailCollection.CollectionChanged += PortAgencyDetailCollection_CollectionChanged;
                }

                // HeaderId must be set before Refresh so that the collection loads rows for this
                // header.
                PortAgencyDetailCollection.HeaderId = _budgetMaintainerHeaderDetail.HeaderId;
                PortAgencyDetailCollection.Refresh();
            }
        }

        /// <summary>
        /// Detaches both event handlers, releases the header detail, lists and collection, and
        /// drops cached commands so the view model holds no references after the tab closes; base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (_getNewlyAddedData != null)
            {
                _getNewlyAddedData = null;
            }

            if (_budgetMaintainerHeaderDetail != null)
            {
                _budgetMaintainerHeaderDetail.Cleanup();
                _budgetMaintainerHeaderDetail = null;
            }

            if (ScopeList != null)
            {
                ScopeList.Clear();
                ScopeList = null;
            }
            if (TradingAreaList != null)
            {
                TradingAreaList.Clear();
                TradingAreaList = null;
            }

            if (PortAgencyDetailCollection != null)
            {
                PortAgencyDetailCollection.CollectionChanged -= PortAgencyDetailCollection_CollectionChanged;
                PortAgencyDetailCollection.Cleanup();
                PortAgencyDetailCollection = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
    }
}
