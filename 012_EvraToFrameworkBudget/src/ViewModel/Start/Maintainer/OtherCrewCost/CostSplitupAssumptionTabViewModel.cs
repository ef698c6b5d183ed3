/*
 * Backs a details tab that lists other crew cost assumptions for one header, supporting loading,
 * editing, adding cost elements, saving and exporting to a spreadsheet. Refresh receives a
 * MasterAssumptionRequestWrapperViewModel, loads the scope lookup first, then builds or empties
 * OtherCrewCostDetailCollection and reloads it for that header's HeaderId and CbaId. Added cost
 * elements come back through a callback and are appended as new rows with their existing cost,
 * remark and scope. Save merges the live rows with BackupList, sends only dirty entities, and then
 * clears dirty flags and calls the tab refresh callback. Command availability is re-evaluated
 * whenever the navigation context's dirty flag changes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using System.Collections.Specialized;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.Model;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.OtherCrewCost
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class CostSplitupAssumptionTabViewModel : TabItemViewModel
    {


        #region Declaration

        /// <summary>
        /// Callback handed to the add-cost-element view; it points at GetNewlyAddedCostElement and
        /// is nulled in Cleanup.
        /// </summary>
        Action<List<Lookup>> _getNewlyAddedData;
        /// <summary>
        /// Header the tab currently shows, set by Refresh; most commands and saves need it to be
        /// non-null.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _budgetMaintainerHeaderDetail;
        private bool _canEditDetails;
        private List<Lookup> _scopeList;
        private OtherCrewCostAssumptionCollectionViewModel _otherCrewCostDetailCollection;


        /// <summary>
        /// Supplied by the owner and called after a successful save.
        /// </summary>
        Action _tabRefresh;
        RelayCommand _saveCommand;
        RelayCommand _cancelCommand;
        RelayCommand _addCostElementCommand;
        RelayCommand _exportCommand;
        #endregion

        #region DependancyProperty

        /// <summary>
        /// Attached property registered under the name "DataGrid", so the SetDataGrid and
        /// GetDataGrid accessors are what binds it. Its change callback captures the grid that
        /// Export passes to the file dialog.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
         DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CostSplitupAssumptionTabViewModel),
         new FrameworkPropertyMetadata(OnDataGridChanged));

        #endregion

        #region Properties


        
        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set { Set(() => CanEditDetails, ref _canEditDetails, value); }
        }

        public List<Lookup> ScopeList
        {
            get { return _scopeList; }
            set { Set(() => ScopeList, ref _scopeList, value); }
        }
         
        public OtherCrewCostAssumptionCollectionViewModel OtherCrewCostDetailCollection
        {
            get { return _otherCrewCostDetailCollection; }
            set { Set(() => OtherCrewCostDetailCollection, ref _otherCrewCostDetailCollection, value); }
        }

        #endregion

        #region DependancyProperty


        /// <summary>
        /// Stores the grid on the element through the attached property; the change callback then
        /// runs.
        /// </summary>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        #endregion

        #region On DependancyProperty Property changed

        /// <summary>
        /// Casts the element the property is set on, not args.NewValue, so the captured grid is
        /// that element only when it is itself a VGridView. Otherwise the static field becomes
        /// null.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }
        /// <summary>
        /// Static, so it holds whichever grid was attached last, across all instances of this view
        /// model.
        /// </summary>
        private static VGridView _dataGrid = null;

        #endregion

        #region Constructor
        /// <summary>
        /// The tab is titled "DETAILS". CanEditDetails is read once here from the module's security
        /// key permission and is not re-read later.
        /// </summary>
        public CostSplitupAssumptionTabViewModel(INavigationContext navigationContext, Action tabRefresh)
                  : base(navigationContext, "DETAILS", true)
        {
            _getNewlyAddedData = GetNewlyAddedCostElement;
            _tabRefresh = tabRefresh;

            // Keeps Save and Cancel in step with the dirty state; the handler is removed in
            // Cleanup.
            NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;

            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "04E08FF5-EEB9-4FB4-8D40-34FA9B09ACA3").Permission;

        }

        #endregion

        #region Save Command
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand
                   (Save, CanSave));
            }
        }

        /// <summary>
        /// Save stays disabled until the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Runs Validate on every row first so that each row records its errors, then saves only if
        /// every row validates. With no collection loaded, it shows the error alert instead of
        /// saving.
        /// </summary>
        private async void Save()
        {
            if (OtherCrewCostDetailCollection != null) OtherCrewCostDetailCollection.ToList().ForEach(x => x.Validate());


            if (OtherCrewCostDetailCollection != null && OtherCrewCostDetailCollection.ToList().TrueForAll(x => x.Validate()))
            {
                await ExecuteSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please correct data and try again later.");
            }

        }

        /// <summary>
        /// Sends both the visible rows and the rows held in BackupList to the data service, then
        /// reports the outcome and, on success, resets dirty state and triggers the owner's
        /// refresh.
        /// </summary>
        private async Task ExecuteSave()
        {

            List<OtherCrewCostDetailResponseViewModel> mergedList = new List<OtherCrewCostDetailResponseViewModel>();

            mergedList.AddRange(OtherCrewCostDetailCollection);

            if (OtherCrewCostDetailCollection.BackupList != null && OtherCrewCostDetailCollection.BackupList.Any())
            {
                // Each backup row is reset to not deleted, zero cost and no scope before it is
                // merged, so the save carries those values for it.
                OtherCrewCostDetailCollection.BackupList.ForEach(x => { x.IsDeleted = false; x.AssumptionCost = 0; x.ScopeId = null; });
                mergedList.AddRange(OtherCrewCostDetailCollection.BackupList);
            }

            // Only dirty rows are sent; unchanged rows from either list are dropped here.
            var entityListToSave = mergedList.Where(x => x.IsDirty).Select(x => x.Entity).ToList();

            bool result = false;
            AddIsBusy();
            try
            {
                // With no header, result stays false and the failure warning below is shown.
                if (_budgetMaintainerHeaderDetail != null)
                {
                    // Stamps the current header on every entity being saved, whatever header the
                    // entity carried before.
                    entityListToSave.ToList().ForEach(x => x.HeaderId = _budgetMaintainerHeaderDetail.HeaderId);
                    
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveOtherCrewCostAssumpDetails(new SaveOtherCrewCostAssumpDetailRequest()
                    {
                        OtherCrewCostDetails = entityListToSave,
                        WatId = _budgetMaintainerHeaderDetail.CbaId
                    }, GetCurrentCancellationToken());
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result == true)
            {
               
                VMService.DialogService.AlertOnUI(MessageType.Success, "Details saved successfully.");
                // Clears dirty flags before the owner's refresh runs, so the refreshed tab starts
                // clean.
                ClearDirty();

                if (_tabRefresh != null)
                {

                    _tabRefresh();
                }


            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Details saved failed.");
            }

        }

        #endregion

        #region Cancel Command
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        /// <summary>
        /// Cancel needs unsaved changes and is disabled while a load or save is in progress.
        /// </summary>
        private bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsBusy;
        }

        /// <summary>
        /// Discards edits by clearing dirty flags and reloading the rows from the service through
        /// Initialise.
        /// </summary>
        private void Cancel()
        {
            Initialise();
        }

        #endregion

        #region Add Cost Element Command
        public RelayCommand AddCostElementCommand
        {
            get
            {
                return _addCostElementCommand ?? (_addCostElementCommand = new RelayCommand
                   (AddCostElement, CanAddCostElement));
            }
        }

        private bool CanAddCostElement()
        {
            // Enabled once a header and the collection exist. Adding does not depend on permission
            // or on the dirty state.
            return OtherCrewCostDetailCollection != null && _budgetMaintainerHeaderDetail != null;
        }

        /// <summary>
        /// Passes the CostSplitupIds already in the grid along with the callback that receives the
        /// chosen elements as Lookup items.
        /// </summary>
        private void AddCostElement()
        {
            VMService.ModuleNavigationService.Budget.NavigateAddCostElementView(NavigationContext,
                OtherCrewCostDetailCollection.Select(x => x.CostSplitupId).ToList(),
                _getNewlyAddedData, BudgetMenuItemType.OtherCrewCost, false);
        }
        #endregion

        #region Export Command
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand
                   (ExportGrid, CanExportGrid));
            }
        }

        /// <summary>
        /// Export is enabled only when the collection has at least one row; CollectionChanged
        /// re-evaluates this.
        /// </summary>
        private bool CanExportGrid()
        {
            return OtherCrewCostDetailCollection != null && OtherCrewCostDetailCollection.Any();
        }

        private void ExportGrid()
        {
            if (OtherCrewCostDetailCollection != null && OtherCrewCostDetailCollection.Any())
            {
                // Exports ItemsUnFiltered rather than the enumerated collection itself.
                Export(OtherCrewCostDetailCollection.ItemsUnFiltered.ToList());

            }
        }

        /// <summary>
        /// Runs only when Parameter is a MasterAssumptionRequestWrapperViewModel, and builds the
        /// default file name from its Header.
        /// </summary>
        private void Export(List<OtherCrewCostDetailResponseViewModel> FilteredBudgetDetailsList)
        {
            if (Parameter != null && Parameter is MasterAssumptionRequestWrapperViewModel)
            {
                string s = "";
                if ((Parameter as MasterAssumptionRequestWrapperViewModel).Header != null)
                {
                    // Invalid file-name characters are removed by splitting on them and joining
                    // the pieces. For example, a Header of "A/B" gives
                    // "OtherCrewCostAssumptionData_AB_".
                    s = "OtherCrewCostAssumptionData_" + (Parameter as MasterAssumptionRequestWrapperViewModel).Header + "_";
                    s = String.Join("", s.Split(Path.GetInvalidFileNameChars()));
                }
                else
                {
                    s = "OtherCrewCostAssumptionData_";
                }
                // AddFilterData is passed as the hook that writes the header rows into the sheet.
                // The dialog's result decides the alert.
                bool? result = CommonActions.ShowFileDialog(_dataGrid, s, FilteredBudgetDetailsList.ToList(), AddFilterData);


                // A null result shows no message; only true and false give an alert.
                if (result == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                }
                else if (result == false)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Data export failed");
                }

            }

        }
        /// <summary>
        /// Writes bold-labelled "Year" and "CBA" rows starting at rowIndex and returns the next
        /// free row. For example, starting at row 0 with both values present fills rows 0 and 1 and
        /// returns 2; with neither present it returns 0 unchanged.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            // Registers the "StyleBold" cell style on the workbook so that the label cells below
            // can refer to it by name.
            var cellStyle = workbook.Styles.Add("StyleBold", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            cellStyle = CommonActions.SetBold(cellStyle);
            if (Parameter != null && Parameter is MasterAssumptionRequestWrapperViewModel)
            {
                MasterAssumptionRequestWrapperViewModel masterAssumptionHeader = (Parameter as MasterAssumptionRequestWrapperViewModel);
                if (masterAssumptionHeader.Header != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Year");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(masterAssumptionHeader.Header);
                    rowIndex = rowIndex + 1;
                }
                if (masterAssumptionHeader.CbaDescripton != null)
                {
                    worksheet.Cells[rowIndex, 0].SetValue("CBA");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(masterAssumptionHeader.CbaDescripton);
                    rowIndex = rowIndex + 1;
                }
            }
            return rowIndex;

        }
        #endregion


        #region Helper
        /// <summary>
        /// Loads the scope lookup only when it is missing or empty, so later calls reuse the cached
        /// list.
        /// </summary>
        public async Task GetScopeList()
        {
            if (ScopeList == null || !ScopeList.Any())
            {
                AddIsBusy();
                // Releases the previous cancellation token before a new one is created for this
                // request.
                ReleaseCurrentCancelationToken();
                try
                {
                    ScopeList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewCostScope(true,null, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Re-evaluates all four commands, because their enablement depends on dirty state, busy
        /// state, the header and the collection.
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
            if (AddCostElementCommand != null)
            {
                AddCostElementCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Turns the elements picked in the add-cost-element view into new rows, seeded with any
        /// cost already stored for them under the current header. It relies on
        /// _budgetMaintainerHeaderDetail being set, which AddCostElementCommand requires before it
        /// can run.
        /// </summary>
        private async void GetNewlyAddedCostElement(List<Lookup> newlyAddedCostElement)
        {
            if (newlyAddedCostElement != null && newlyAddedCostElement.Any())
            {

                MasterAssumptionRequest request = new MasterAssumptionRequest()
                {
                    HeaderId = _budgetMaintainerHeaderDetail.HeaderId,
                    CostSplitupsList = newlyAddedCostElement.Select(x => x.Identifier).ToList()
                };
                List<ChartTemplateCostSplitUp> existingCostSplitupsList = new List<ChartTemplateCostSplitUp>();

                try
                {
                    // If this call is cancelled, the list stays empty and every new row gets
                    // default values.
                    existingCostSplitupsList = await VMService.DataService.AccountsServiceCoreAPI.GetAssumptionCostByCtsId(new GetAssumptionCostByCtsIdRequest()
                    {
                        MasterAssumption = request,
                        MaintainerType = BudgetMaintainerType.OWN
                    }
                    , GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                foreach (var collectionItem in newlyAddedCostElement)
                {
                    // Looks up the stored cost for this split-up; when none matches, an empty
                    // ChartTemplateCostSplitUp supplies the defaults.
                    var existingCost = existingCostSplitupsList!=null && existingCostSplitupsList.Any(x => x.CostSplitUpId == collectionItem.Identifier) ?existingCostSplitupsList.FirstOrDefault(x => x.CostSplitUpId == collectionItem.Identifier):new ChartTemplateCostSplitUp() ;
                  
                    // A missing stored cost becomes 0. The remark is copied as is, including null.
                    var backupItem = new OtherCrewCostDetailResponseViewModel(NavigationContext)
                    {
                        CostSplitupId = collectionItem.Identifier,
                        CostSplitupDescription = collectionItem.Description,
                        AssumptionCost = existingCost.Cost==null?0:existingCost.Cost ,
                        OtherCrewCostRemarks= existingCost.Remark
                    };
                    if (ScopeList != null && ScopeList.Any())
                    {
                        // Uses the stored scope when it exists in ScopeList, otherwise the first
                        // scope. For example, a stored ScopeId absent from the lookup falls back
                        // to ScopeList's first entry.
                        var scopeObj = ScopeList.Any(x => x.Identifier == existingCost.ScopeId) ? ScopeList.FirstOrDefault(x => x.Identifier == existingCost.ScopeId) : ScopeList.FirstOrDefault();

                        backupItem.ScopeId = scopeObj.Identifier;
                        backupItem.ScopeDescription = scopeObj.Description;
                    }
  
                    backupItem.IsDeleted = false;
                    backupItem.HeaderId = _budgetMaintainerHeaderDetail.HeaderId;
                    // Marks the row as newly added, separate from rows loaded from the service.
                    backupItem.IsNewSplitup = true;
                    OtherCrewCostDetailCollection.Add(backupItem);
                }
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Clears the dirty flag on this view model, the navigation context, the collection and
        /// every row, so the next edit starts from a clean state.
        /// </summary>
        private void ClearDirty()
        {
            ClearIsDirty();

            if (null != NavigationContext)
            {

                NavigationContext.ClearIsDirty();
            }

            if (OtherCrewCostDetailCollection != null)
            {
                OtherCrewCostDetailCollection.ClearIsDirty();
                OtherCrewCostDetailCollection.ToList().ForEach(x => x.ClearIsDirty());
            }
        }
        /// <summary>
        /// Only Export depends on the row count here; the other commands follow the dirty state
        /// instead.
        /// </summary>
        private void OtherCrewCostDetailCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion


        #region Override
        /// <summary>
        /// Resets dirty flags, empties the rows and BackupList, and reloads from the service when
        /// the header has both a HeaderId and a CbaId. The collection is created here only if a
        /// header is already known.
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            ClearIsDirty();

            if (OtherCrewCostDetailCollection != null)
            {
                OtherCrewCostDetailCollection.CleanupItems();
                OtherCrewCostDetailCollection.Clear();
                if (OtherCrewCostDetailCollection.BackupList != null)
                {
                    OtherCrewCostDetailCollection.BackupList.Clear();
                }
            }

            if (OtherCrewCostDetailCollection == null)
            {
                if (_budgetMaintainerHeaderDetail != null)
                {
                    OtherCrewCostDetailCollection = new OtherCrewCostAssumptionCollectionViewModel(NavigationContext);
                    OtherCrewCostDetailCollection.CollectionChanged += OtherCrewCostDetailCollection_CollectionChanged;
                }
            }
            // With a header lacking either id, the grid is left empty after the clearing above.
            if (_budgetMaintainerHeaderDetail != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.HeaderId) && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.CbaId))
            {
                OtherCrewCostDetailCollection.HeaderId = _budgetMaintainerHeaderDetail.HeaderId;
                OtherCrewCostDetailCollection.WatId = _budgetMaintainerHeaderDetail.CbaId;
                OtherCrewCostDetailCollection.Refresh();
            }
                     
        }

        /// <summary>
        /// Loads the scope lookup before the rows, so that it is available when cost elements are
        /// added. A null parameter changes nothing, and a parameter of another type leaves the
        /// header null and empties the grid.
        /// </summary>
        public override async void Refresh(object parameter)
        {
    
            await GetScopeList();
            if (parameter!=null)
            {
                _budgetMaintainerHeaderDetail = parameter as MasterAssumptionRequestWrapperViewModel;
                // Raised as soon as the header changes, because CanAddCostElement depends on it
                // even before the collection exists.
                RaiseCommandChanges();
                if (_budgetMaintainerHeaderDetail != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.HeaderId) && !string.IsNullOrWhiteSpace(_budgetMaintainerHeaderDetail.CbaId))
                {
                    if (OtherCrewCostDetailCollection != null)
                    {

                        OtherCrewCostDetailCollection.CleanupItems();
                        OtherCrewCostDetailCollection.Clear();
                        if (OtherCrewCostDetailCollection.BackupList != null && OtherCrewCostDetailCollection.BackupList.Any())
                        {
                            OtherCrewCostDetailCollection.BackupList.Clear();
                        }
                    }
                    else
                    {
                        OtherCrewCostDetailCollection = new OtherCrewCostAssumptionCollectionViewModel(NavigationContext);
                        OtherCrewCostDetailCollection.CollectionChanged += OtherCrewCostDetailCollection_CollectionChanged;
                    }
                    // The collection is marked busy around its Refresh call.
                    OtherCrewCostDetailCollection.AddIsBusy();
                    OtherCrewCostDetailCollection.HeaderId = _budgetMaintainerHeaderDetail.HeaderId;
                    OtherCrewCostDetailCollection.WatId = _budgetMaintainerHeaderDetail.CbaId;
                    OtherCrewCostDetailCollection.Refresh();
                    OtherCrewCostDetailCollection.RemoveIsBusy();
                    // Raised again because the collection may have just been created, which
                    // enables Add Cost Element and Export.
                    RaiseCommandChanges();
                }
                else
                {
                    if (OtherCrewCostDetailCollection != null)
                    {
                        OtherCrewCostDetailCollection.CleanupItems();
                        OtherCrewCostDetailCollection.Clear();
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Unhooks event handlers, cleans up and drops the header, scope list and collection, and
        /// nulls the commands before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (_getNewlyAddedData!=null)
            {
                _getNewlyAddedData = null;
            }

            if (_budgetMaintainerHeaderDetail != null) { _budgetMaintainerHeaderDetail.Cleanup(); _budgetMaintainerHeaderDetail = null; }
            if (_scopeList != null) { _scopeList.Clear(); _scopeList = null; }

            if (_otherCrewCostDetailCollection != null)
            {
                _otherCrewCostDetailCollection.CollectionChanged -= OtherCrewCostDetailCollection_CollectionChanged;
                _otherCrewCostDetailCollection.Cleanup();
                _otherCrewCostDetailCollection = null;
            }

            _tabRefresh = null;
            _saveCommand = null;
            _addCostElementCommand = null;
            _cancelCommand = null;
            _exportCommand = null;

            base.Cleanup();               
        }
    }
}
