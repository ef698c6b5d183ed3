/*
 * Drives a details tab that loads a victualing template header for the chosen budget maintainer
 * header, shows its detail rows for editing, and saves, cancels or exports them. Refresh keeps the
 * parameter, awaits GetHeaderDetails to fetch the header, then rebuilds VictualingDetailCollection
 * from the header entity's detail list. Save validates, copies the edited rows' entities back into
 * the header entity and sends it to the service, then refreshes the parent or this tab. Edit state
 * lives in the shared NavigationContext, whose IsDirtyChanged event re-queries the commands'
 * CanExecute. Initialise hooks that event and Cleanup unhooks it and releases the child view
 * models. Export reads the grid from a static field that the attached DataGrid property sets.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing
{
    public class VictualingDetailTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Run after a successful save in place of this tab's own Refresh; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private Action _refreshParentAction;
        /// <summary>
        /// Taken from the Refresh parameter and kept across later refreshes whose parameter is not
        /// a BudgetMaintainerHeaderViewModel; GetHeaderDetails reads its HeaderId.
        /// </summary>
        private BudgetMaintainerHeaderViewModel _budgetMaintainerHeader;
        private bool _canEditDetails;
        private VictualingDetailCollectionViewModel _victualingDetailCollection;
        private BudgetVictualingTemplateHeaderViewModel _budgetVictualingHeader;
        #endregion
        #region Public Properties



        public bool CanEditDetails
        {
            get { return _canEditDetails; }
            set
            {
                Set(() => CanEditDetails, ref _canEditDetails, value);
            }
        }

        public VictualingDetailCollectionViewModel VictualingDetailCollection
        {
            get { return _victualingDetailCollection; }
            set
            {
                Set(() => VictualingDetailCollection, ref _victualingDetailCollection, value);
            }
        }


        public BudgetVictualingTemplateHeaderViewModel BudgetVictualingHeader
        {
            get { return _budgetVictualingHeader; }
            set
            {
                Set(() => BudgetVictualingHeader, ref _budgetVictualingHeader, value);
            }
        }

        #endregion
        #region Dependency properties
        /// <summary>
        /// Attached property named "DataGrid"; setting it on a VGridView in the view stores that
        /// grid in the static _dataGrid field, which Export passes to the file dialog.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(VictualingDetailTabViewModel),
             new FrameworkPropertyMetadata(OnDataGridChanged));
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Static, so every instance of this tab shares it and the grid attached most recently is
        /// the one exported.
        /// </summary>
        private static VGridView _dataGrid = null;
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The "as" cast stores null when the target is not a VGridView.
            _dataGrid = obj as VGridView;
        }
        #endregion
        #region Constructor

        public VictualingDetailTabViewModel(INavigationContext navigationContext, Action refreshParentAction)
            : base(navigationContext, "DETAILS", false)
        {
            _refreshParentAction = refreshParentAction;
        }
        /// <summary>
        /// With no navigation context, CanSave and CanCancel return false, so Save and Cancel stay
        /// disabled.
        /// </summary>
        public VictualingDetailTabViewModel()
            : base(null, "DETAILS", false)
        {

        }
        #endregion
        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access; Cleanup nulls the field, so a later access builds a new
                // command.
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                    Cancel, CanCancel));
            }
        }
        /// <summary>
        /// Save is enabled only while the shared navigation context reports unsaved edits.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty);
        }
        private async void Save()
        {
            // The header and every detail row must pass Validate; any failure skips saving and
            // shows the mandatory-field error instead.
            if (BudgetVictualingHeader != null && BudgetVictualingHeader.Validate() && VictualingDetailCollection.All(x => x.Validate()))
            {
                // Replaces the entity's detail list with the entities of edited rows only; with 5
                // rows of which 2 were changed, the saved header carries 2 details.
                if (VictualingDetailCollection != null && VictualingDetailCollection.Any() && BudgetVictualingHeader != null && BudgetVictualingHeader.Entity != null)
                {
                    if (BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails != null && BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails.Any())
                    {
                        BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails.Clear();
                    }
                    BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails.AddRange(VictualingDetailCollection.Where(x => x.IsDirty).Select(x => x.Entity));
                }
                if (BudgetVictualingHeader != null)
                {
                    // Stays null if the call is cancelled, and null matches neither known outcome,
                    // so the generic failure warning is shown.
                    BudgetResultSetDescription? result = null;
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveVictualingTemplateDetail(BudgetVictualingHeader.Entity, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException) { /*ignored */ }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (result == BudgetResultSetDescription.BudgetSaveSuccessful)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");
                        // The parent's refresh is preferred; without one, this tab reloads itself
                        // with the current Parameter.
                        if (_refreshParentAction != null)
                        {
                            _refreshParentAction.Invoke();
                        }
                        else
                        {
                            Refresh(Parameter);
                        }
                    }
                    else if (result == BudgetResultSetDescription.AlreadyExist)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, BudgetResultSetDescription.AlreadyExist.GetDescription());
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "There is some problem saving your changes. Please try again later.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Plaese check the data for mandatory fields.");
            }
        }

        private bool CanCancel()
        {
            return (NavigationContext != null && NavigationContext.IsDirty);
        }
        /// <summary>
        /// Clears the dirty flags of each row, the collection, the header, this tab and the
        /// navigation context, then reloads from the service, so unsaved edits are discarded.
        /// </summary>
        private void Cancel()
        {

            if (VictualingDetailCollection != null)
            {
                if (VictualingDetailCollection.Any(x => x.IsDirty))
                {
                    VictualingDetailCollection.Where(x => x.IsDirty).ToList().ForEach(x => x.ClearIsDirty());
                }
                VictualingDetailCollection.ClearIsDirty();
            }
            if (BudgetVictualingHeader != null)
            {
                BudgetVictualingHeader.ClearIsDirty();
            }
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            Refresh(Parameter);
        }
        #endregion
        #region Export
        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand
        {
            get
            {
                return _exportCommand
                    ?? (_exportCommand = new RelayCommand(
                    ExportGrid, CanExportGrid));
            }
        }
        /// <summary>
        /// Re-evaluated whenever the detail collection raises CollectionChanged, so the export
        /// button tracks whether any rows exist.
        /// </summary>
        private bool CanExportGrid()
        {
            return (VictualingDetailCollection != null && VictualingDetailCollection.Any());
        }
        private void ExportGrid()
        {
            if (VictualingDetailCollection != null && VictualingDetailCollection.Any())
            {
                // Exports the collection's ItemsUnFiltered items as a list.
                Export(VictualingDetailCollection.ItemsUnFiltered.ToList());
            }
        }
        private void Export(List<BudgetVictualingTemplateDetailViewModel> FilteredBudgetDetailsList)
        {
            string filename = "";
            // The file name gets the header name with invalid file-name characters removed; a name
            // of "North/Site" gives "VictualingAssumptionData_NorthSite_".
            if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel && (!string.IsNullOrWhiteSpace((Parameter as BudgetMaintainerHeaderViewModel).Name)))
            {
                filename = "VictualingAssumptionData" + "_" + (Parameter as BudgetMaintainerHeaderViewModel).Name + "_";
                filename = string.Join("", filename.Split(Path.GetInvalidFileNameChars()));
            }
            else
            {
                filename = "VictualingAssumptionData" + "_";
            }
            // AddFilterData is passed as a callback to write the Name and Description rows; the
            // grid is the shared static _dataGrid.
            var result = ViewModel.Data.CommonActions.ShowFileDialog(_dataGrid, filename, FilteredBudgetDetailsList.ToList(), AddFilterData);
            // A result that is neither true nor false shows no alert.
            if (result == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
            }
            else if (result == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Data export failed");
            }
        }
        /// <summary>
        /// Writes a labelled Name row and a labelled Description row at rowIndex and returns the
        /// next free row; starting at 0 with both values present, Name goes in row 0, Description
        /// in row 1, and 2 is returned.
        /// </summary>
        private int AddFilterData(Workbook workbook, Worksheet worksheet, int rowIndex)
        {
            // The styles are registered under names so that cells can use them through
            // SetStyleName.
            CellStyle stylebold = workbook.Styles.Add("StyleBold", CellStyleCategory.General, true);
            stylebold = ViewModel.Data.CommonActions.SetBold(stylebold);
            CellStyle cellstylewrap = workbook.Styles.Add("CellStyleWrap", CellStyleCategory.General, true);

            // Each row is written only if its value is non-blank, so the returned index grows by
            // 0, 1 or 2.
            if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel)
            {
                if (!string.IsNullOrWhiteSpace((Parameter as BudgetMaintainerHeaderViewModel).Name))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Name");
                    // let us make the header bold
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue(((Parameter as BudgetMaintainerHeaderViewModel).Name));
                    rowIndex++;
                }
            }
            if (BudgetVictualingHeader != null)
            {
                if (!string.IsNullOrWhiteSpace(BudgetVictualingHeader.Description))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Description");
                    // let us make the header bold
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    // Wrapping is switched on in the named style before cells use it, so long
                    // descriptions wrap inside column 1.
                    cellstylewrap.IsWrapped = true;
                    worksheet.Cells[rowIndex, 1].SetValue(BudgetVictualingHeader.Description);
                    worksheet.Cells[rowIndex, 1].SetStyleName("CellStyleWrap");
                    rowIndex++;
                }
            }
            return rowIndex;
        }
        #endregion
        #region methods
        /// <summary>
        /// Makes bound controls re-query CanSave, CanCancel and CanExportGrid.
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
        #endregion
        #region Methods
        /// <summary>
        /// Hooked in Initialise; each change in the context's dirty state re-enables or disables
        /// all three commands.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the template header for the stored HeaderId and rewraps it; without a HeaderId,
        /// or on cancellation, headerEntity stays null and BudgetVictualingHeader ends up null.
        /// </summary>
        private async Task GetHeaderDetails()
        {
            BudgetVictualingTemplateHeader headerEntity = null;
            AddIsBusy();
            try
            {
                if (_budgetMaintainerHeader != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeader.HeaderId))
                {
                    headerEntity = await VMService.DataService.AccountsServiceCoreAPI.GetVictualingRateForTemplate(_budgetMaintainerHeader.HeaderId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException) { /*ignored */ }
            finally
            {
                RemoveIsBusy();
            }
            // The previous header view model is cleaned up and dropped even when the fetch
            // returned nothing, so stale data is not kept.
            if (BudgetVictualingHeader != null)
            {
                BudgetVictualingHeader.Cleanup();
                BudgetVictualingHeader = null;
            }
            if (headerEntity != null && _budgetMaintainerHeader != null && !string.IsNullOrWhiteSpace(_budgetMaintainerHeader.HeaderId) && BudgetVictualingHeader == null)
            {
                // TemplateID is set from the maintainer header's id before the entity is wrapped,
                // so a later save carries that id.
                headerEntity.TemplateID = _budgetMaintainerHeader.HeaderId;
                BudgetVictualingHeader = new BudgetVictualingTemplateHeaderViewModel(headerEntity, NavigationContext);
            }
        }
        /// <summary>
        /// Only export depends on the row count, so only that command is re-queried here.
        /// </summary>
        private void VictualingDetailCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion
        #region Initialisation and cleanup

        /// <summary>
        /// Removing the handler before adding it keeps repeated Initialise calls from subscribing
        /// it twice.
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            base.Initialise();
        }
        /// <summary>
        /// Rebuilds the tab: clears pending edits, reads the edit permission, stores the parameter,
        /// awaits the header fetch, then rebuilds the detail rows from it.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
            // CanEditDetails comes from the module's security key permission and is re-read on
            // every refresh.
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "A5E8AA59-F4FE-4EBB-9123-FC0FCCC26F30").Permission;
            if (parameter != null)
            {
                if (parameter is BudgetMaintainerHeaderViewModel)
                {
                    _budgetMaintainerHeader = parameter as BudgetMaintainerHeaderViewModel;
                }
            }
            await GetHeaderDetails();
            // The old rows are cleaned up and removed, so the check below sees an empty collection
            // and a new one is built.
            if (VictualingDetailCollection != null)
            {
                VictualingDetailCollection.CleanupItems();
                VictualingDetailCollection.Clear();
            }

            if (VictualingDetailCollection == null || !VictualingDetailCollection.Any())
            {
                VictualingDetailCollection = new VictualingDetailCollectionViewModel(NavigationContext);
                // Subscribed on each new collection so that the export command follows its row
                // changes.
                VictualingDetailCollection.CollectionChanged += VictualingDetailCollection_CollectionChanged;
                if (BudgetVictualingHeader != null && BudgetVictualingHeader.Entity != null && BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails != null && BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails.Any())
                {
                    // SerialNumber is the 1-based position in the entity's list, so the third
                    // detail gets 3.
                    VictualingDetailCollection.AddRange(BudgetVictualingHeader.Entity.ListOfBudgetVictualingTemplateDetails.Select((x, i) => new BudgetVictualingTemplateDetailViewModel(x, NavigationContext) { SerialNumber = i + 1 }));
                }
            }
            // Runs only after the awaited header fetch and the rebuild of the rows have finished.
            base.Refresh(parameter);
        }
        /// <summary>
        /// Drops the parent callback, cleans up and releases the maintainer header, detail
        /// collection and template header, and unhooks both event handlers.
        /// </summary>
        public override void Cleanup()
        {
            if (_refreshParentAction != null)
            {
                _refreshParentAction = null;
            }
            if (_budgetMaintainerHeader != null)
            {
                _budgetMaintainerHeader.Cleanup();
                _budgetMaintainerHeader = null;
            }
            if (VictualingDetailCollection != null)
            {
                VictualingDetailCollection.CollectionChanged -= VictualingDetailCollection_CollectionChanged;
                VictualingDetailCollection.Cleanup();
                VictualingDetailCollection = null;
            }
            if (BudgetVictualingHeader != null)
            {
                BudgetVictualingHeader.Cleanup();
                BudgetVictualingHeader = null;
            }
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            // Nulling the command fields means a tab used again after Cleanup builds fresh
            // commands on first access.
            _saveCommand = null;
            _cancelCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
