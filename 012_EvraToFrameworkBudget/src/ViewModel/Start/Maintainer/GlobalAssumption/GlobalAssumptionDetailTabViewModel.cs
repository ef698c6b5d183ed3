/*
 * Backs the details tab of a budget global-assumption header. It loads the header's detail rows
 * through a collection view model, lets the user save or cancel edits, and exports the rows to a
 * spreadsheet. Initialise must run before Refresh, because it creates the collection and wires its
 * events, and Refresh then uses that collection. Refresh takes a BudgetMaintainerHeaderViewModel,
 * loads a lookup list for some header names, and reloads the rows; RefreshComplete then matches
 * each row to a lookup. The navigation context's dirty flag drives the Save and Cancel commands,
 * and a static attached property records the grid passed to the export dialog.
 */
#region Default

using global::EvraTo.Framework.Budget.ViewModel.Data;
using global::EvraTo.Framework.Common.Module.Patterns.Tabs;
using global::EvraTo.Framework.Common.Module.ViewModelBase;
using global::EvraTo.Framework.Common.Services;
using global::EvraTo.Framework.Resource.Controls;

#endregion

#region Namespaces

using global::GalaSoft.MvvmLight;
using global::GalaSoft.MvvmLight.Command;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Threading.Tasks;
using global::System.Windows;
using global::Telerik.Windows.Data;
using global::Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Utils;
using global::Telerik.Windows.Documents.Spreadsheet.Model;
using global::EvraTo.Contracts.Custom.Budget;
using global::EvraTo.Contracts.DtoClasses;
using global::EvraTo.DataServices.Shared.Contracts.Common;
using global::EvraTo.DataServices.Shared.Enumerations;
using global::EvraTo.DataServices.Shared.Enumerations.Accounts;
using global::EvraTo.Framework.Common.Model;
using global::EvraTo.Framework.Common.Model.Accounts;
using global::EvraTo.Framework.Common.ViewModel;
using global::EvraTo.Framework.Resource.Controls;
using global::EvraTo.Framework.Budget.ViewModel.Data;
using global::EvraTo.Framework.Common.Module.Patterns.Tabs;
using global::EvraTo.Framework.Common.Module.ViewModelBase;
using global::EvraTo.Framework.Common.Services;
using global::Telerik.Windows.Documents.Spreadsheet.Model;
using global::Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System;
using System.Collections.Generic;
using global::Microsoft.Practices.ServiceLocation;
using global::EvraTo.Contracts.DtoClasses;
using global::EvraTo.Framework.Resource.Controls;
using global::EvraTo.DataServices.Shared.Enumerations.Accounts;
using global::System.Collections.Specialized;
using global::EvraTo.DataServices.Shared.Enumerations;
using global::System.IO;
using Telerik.Windows;

#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.GlobalAssumption
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    public class GlobalAssumptionDetailTabViewModel : TabItemViewModel
    {
        #region Private Members

        /// <summary>
        /// Callback run only after a successful save; Cleanup sets it to null.
        /// </summary>
        private Action _refreshTabsAfterSave;
        /// <summary>
        /// Holds trading areas or nationalities, depending on the header name. Save uses it to turn
        /// descriptions into identifiers, and RefreshComplete uses it to turn identifiers into
        /// selections.
        /// </summary>
        private List<Lookup> _nationalityTradingList;
        /// <summary>
        /// Created anew in each Initialise call; Refresh, Save, Export and ClearDirty all go
        /// through it.
        /// </summary>
        private GlobalAssumptionDetailCollectionViewModel _globalAssumptionDetailCollection;
        /// <summary>
        /// Parsed from the header's DataType text in Refresh; RefreshComplete maps lookups only
        /// when this is Grid.
        /// </summary>
        private BudgetDataTypes _budgetDataTypes;
        /// <summary>
        /// Reset from a module security permission on every Refresh.
        /// </summary>
        private bool _canEditDetails;
        /// <summary>
        /// The three command fields are filled lazily by their property getters and set to null in
        /// Cleanup, so any later access builds fresh commands.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _exportCommand;

        #endregion

        #region Public Properties

        public List<Lookup> NationalityTradingList
        {
            get
            {
                return _nationalityTradingList;
            }
            set
            {
                // Set raises PropertyChanged only when the new value differs from the stored one.
                Set(() => NationalityTradingList, ref _nationalityTradingList, value);
            }
        }

        public GlobalAssumptionDetailCollectionViewModel GlobalAssumptionDetailCollection
        {
            get
            {
                return _globalAssumptionDetailCollection;
            }
            set
            {
                Set(() => GlobalAssumptionDetailCollection, ref _globalAssumptionDetailCollection, value);
            }
        }

        public BudgetDataTypes BudgetDataTypes
        {
            get
            {
                return _budgetDataTypes;
            }
            set
            {
                Set(() => BudgetDataTypes, ref _budgetDataTypes, value);
            }
        }

        public bool CanEditDetails
        {
            get
            {
                return _canEditDetails;
            }
            set
            {
                Set(() => CanEditDetails, ref _canEditDetails, value);
            }
        }

        #endregion

        #region Dependancy Properties

        /// <summary>
        /// Identifies the DataGrid attached property.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(GlobalAssumptionDetailTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so one grid is shared by every instance of this class. It is the last element on
        /// which the attached property changed, and Export hands it to the file dialog.
        /// </summary>
        private static VGridView _dataGrid = null;

        /// <summary>
        /// Sets the DataGrid attached property
        /// </summary>
        /// <param name="element"></param>
        /// <param name="value"></param>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        /// Get value changed
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Event when datagrid value has changed
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element that carries the attached property, not args.NewValue. If that
            // element is not a VGridView, the field becomes null.
            _dataGrid = obj as VGridView;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="refreshTabsAfterSave"></param>
        public GlobalAssumptionDetailTabViewModel(INavigationContext navigationContext, Action refreshTabsAfterSave)
            : base(navigationContext, "DETAILS", true)
        {
            // Kept so Save can notify the owner to refresh its other tabs.
            this._refreshTabsAfterSave = refreshTabsAfterSave;
        }

        /// <summary>
        /// With a null navigation context, CanSave and CanCancel stay false and Initialise skips
        /// the dirty-event subscription; no refresh callback is set.
        /// </summary>
        public GlobalAssumptionDetailTabViewModel()
            : base(null, "DETAILS", true)
        {

        }

        #endregion

        #region Relay Commands

        /// <summary>
        /// Built on first access. CanSave is re-checked whenever RaiseCommandChanges calls
        /// RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        public RelayCommand CancelCommand { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); } }

        /// <summary>
        /// AddGlobalAssumptionDetail Method
        /// </summary>
        private void AddGlobalAssumptionDetail()
        {
        }

        /// <summary>
        /// CanAddGlobalAssumptionDetail Method
        /// </summary>
        /// <returns></returns>
        private bool CanAddGlobalAssumptionDetail()
        {
            return true;
        }

        /// <summary>
        /// CanSave Method
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Saving is enabled only while the navigation context reports unsaved changes.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Save Method
        /// </summary>
        private async void Save()
        {
            #region  Save
            // With a null or empty collection, Save does nothing and shows no message.
            if (GlobalAssumptionDetailCollection != null && GlobalAssumptionDetailCollection.Any())
            {
                AddIsBusy();

                // The current cancellation token is released before the service call obtains a new
                // one through CreateCurrentCancelationToken.
                ReleaseCurrentCancelationToken();
                bool saved = false;

                BudgetMaintainerHeaderRequest data = new BudgetMaintainerHeaderRequest();

                // These are the row view models' own entities, so the KeyValue rewrite below
                // changes them in place.
                List<BudgetGlobalAssumptionDetailMain> globalAssumptionDetailsToSave =
                    GlobalAssumptionDetailCollection.Select(x => x.Entity).ToList();

                #region To Make Sure the Assumption ID is correct
                // For a NationalityTrading header, each KeyValue that equals a lookup's
                // Description is replaced by that lookup's Identifier. If several lookups share
                // the description, the first one wins; a row with no match keeps its value.
                if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel && (Parameter as BudgetMaintainerHeaderViewModel).Name != null && (Parameter as BudgetMaintainerHeaderViewModel).Name.Equals(global::EvraTo.DataServices.Shared.Enumerations.Accounts.GlobalAssumption.NationalityTrading.ToString()))
                {
                    foreach (var objReplace in globalAssumptionDetailsToSave)
                    {
                        List<Lookup> objData = NationalityTradingList.Where(x => x.Description.Equals(objReplace.KeyValue)).ToList();
                        if (objData != null && objData.Any())
                        {
                            objReplace.KeyValue = objData.FirstOrDefault().Identifier;
                        }
                    }

                }

                #endregion
                // The header id comes from the object set in Refresh; it is null if Refresh never
                // received a header.
                data.Identifier = GlobalAssumptionDetailCollection.RefreshGridRequestObj != null ? GlobalAssumptionDetailCollection.RefreshGridRequestObj.HeaderId : null;
                try
                {
                    // A cancelled call is caught and leaves saved false, so a cancellation also
                    // ends in the error alert below.
                    saved = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetGlblAssumpDetails(
                        new SaveBudgetGlblAssumpDetailsRequest
                        {
                            DetailsToSave = globalAssumptionDetailsToSave
                            ,
                            HeaderRequest = data
                        }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs whether the call succeeded, failed or was cancelled, so the busy count
                    // set above is always released.
                    RemoveIsBusy();
                }

                if (saved)
                {
                    // Dirty flags are cleared before the refresh callback runs, so the save and
                    // cancel commands turn off first.
                    ClearDirty();
                    VMService.DialogService.AlertOnUI(messageType: MessageType.Success, content: "Changes saved successfully.");
                    if (_refreshTabsAfterSave != null)
                    {
                        _refreshTabsAfterSave();
                    }
                }
                else
                {
                    // Shown when the service returns false and also after a cancellation.
                    VMService.DialogService.AlertOnUI(messageType: MessageType.Error, content: "There is some problem saving your changes. Please try again later.");

                }
            }
            #endregion
        }

        /// <summary>
        /// CanCancel Method
        /// </summary>
        /// <returns></returns>
        private bool CanCancel()
        {
            // Uses the same condition as CanSave, so both commands switch on and off together.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Cancel Method
        /// </summary>
        private void Cancel()
        {
            //Mark all viewmodels as no longer dirty and refresh wrapped entities 
            ClearDirty();
            // Runs Refresh again with the current Parameter, which refreshes the collection again
            // instead of keeping the edited rows.
            Refresh(Parameter);
        }


        /// <summary>
        /// Export depends only on whether rows exist, not on the dirty flag. It is re-checked on
        /// CollectionChanged and in RaiseCommandChanges.
        /// </summary>
        public RelayCommand ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid)); } }

        private bool CanExportGrid()
        {
            return GlobalAssumptionDetailCollection != null && GlobalAssumptionDetailCollection.Any();
        }

        /// <summary>
        /// command event for expoting the data
        /// </summary>        
        private void ExportGrid()
        {
            if (GlobalAssumptionDetailCollection != null && GlobalAssumptionDetailCollection.Any())
            {
                // Passes the collection's ItemsUnFiltered list, not the collection itself.
                Export(GlobalAssumptionDetailCollection.ItemsUnFiltered.ToList());
            }
        }

        private void Export(List<BudgetGlobalAssumptionDetailMainViewModel> FilteredBudgetDetailsList)
        {
            string defaultFileName = "";
            // Characters not allowed in file names are removed. For example, the header name "A/B"
            // gives "GlobalAssumptionData_AB_".
            if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel && !string.IsNullOrWhiteSpace((Parameter as BudgetMaintainerHeaderViewModel).Name))
            {
                defaultFileName = "GlobalAssumptionData_" + (Parameter as BudgetMaintainerHeaderViewModel).Name + "_";
                defaultFileName = string.Join("", defaultFileName.Split(Path.GetInvalidFileNameChars()));
            }
            else
                defaultFileName = "GlobalAssumptionData_";

            // AddFilterData is handed to the dialog as a callback that writes header rows. A null
            // result shows no message; only true or false produce an alert.
            bool? result = CommonActions.ShowFileDialog(_dataGrid, defaultFileName, FilteredBudgetDetailsList.ToList(), AddFilterData);

            if (result == true)
            {
                VMService.DialogService.AlertOnUI(messageType: MessageType.Success, content: "Data exported succesfully");
            }
            else if (result == false)
            {
                VMService.DialogService.AlertOnUI(messageType: MessageType.Error, content: "Data export failed");
            }
        }

        /// <summary>
        /// To add Filter Data in Export Details
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private int AddFilterData(Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int rowIndex)
        {
            // Adds a custom style named "StyleBold" to the workbook; the cells below refer to it
            // by that name.
            var styleBold = workbook.Styles.Add("StyleBold", CellStyleCategory.Custom, true);
            styleBold = CommonActions.SetBold(styleBold);

            // Writes Name and then Description rows starting at rowIndex, skipping blank values,
            // and returns the next free row. From row 0 with both values set, it writes rows 0 and
            // 1 and returns 2; with only a Description, it writes row 0 and returns 1.
            if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel)
            {
                if (!string.IsNullOrWhiteSpace((Parameter as BudgetMaintainerHeaderViewModel).Name))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Name");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue((Parameter as BudgetMaintainerHeaderViewModel).Name);
                    rowIndex++;
                }
                if (!string.IsNullOrWhiteSpace((Parameter as BudgetMaintainerHeaderViewModel).Description))
                {
                    worksheet.Cells[rowIndex, 0].SetValue("Description");
                    worksheet.Cells[rowIndex, 0].SetStyleName("StyleBold");
                    worksheet.Cells[rowIndex, 1].SetValue((Parameter as BudgetMaintainerHeaderViewModel).Description);
                    rowIndex++;
                }
            }
            return rowIndex;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get Nationality
        /// </summary>
        /// <returns></returns>
        private async Task GetNationalityTradingArea()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            try
            {
                // A NationalityTrading header loads active trading areas. Any other header, which
                // in Refresh means TonnageByVesselType or CrewListByDepartment, loads
                // nationalities. A cancellation leaves the previous list in place.
                if (Parameter != null && Parameter is BudgetMaintainerHeaderViewModel && (Parameter as BudgetMaintainerHeaderViewModel).Name != null && (Parameter as BudgetMaintainerHeaderViewModel).Name.Equals(global::EvraTo.DataServices.Shared.Enumerations.Accounts.GlobalAssumption.NationalityTrading.ToString()))
                {
                    NationalityTradingList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(IsActive: true, BtaId: null, token: GetCurrentCancellationToken());
                }
                else
                {
                    NationalityTradingList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(token : GetCurrentCancellationToken()); //For Nationality List
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Method to Clear all the IsDirty Flags
        /// </summary>
        private void ClearDirty()
        {
            // Does nothing unless both the collection and the context exist. Otherwise it clears
            // each row's flag, then the collection's flag, then the context's flag.
            if (GlobalAssumptionDetailCollection != null && NavigationContext != null)
            {
                GlobalAssumptionDetailCollection.ToList().ForEach(x => x.ClearIsDirty());
                GlobalAssumptionDetailCollection.ClearIsDirty();

                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Method RaiseCommandChanges
        /// </summary>
        private void RaiseCommandChanges()
        {
            // The getters create missing commands, so these checks also rebuild any command that
            // Cleanup set to null.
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
        /// Re-evaluates Save, Cancel and Export whenever the context's dirty state changes.
        /// </summary>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// RefreshComplete function to check the changes in RefreshComplete
        /// </summary>
        private void RefreshComplete()
        {
            // Only the Grid data type gets lookup selections, and only when both the lookups and
            // the rows are non-empty.
            if (BudgetDataTypes == BudgetDataTypes.Grid)
            {
                if (NationalityTradingList != null && NationalityTradingList.Any()
                    && GlobalAssumptionDetailCollection != null && GlobalAssumptionDetailCollection.Any())
                {
                    var result = GlobalAssumptionDetailCollection.ToList();
                    // Each row's SelectedNationalityTrading becomes the lookup whose Identifier
                    // equals its KeyValue, or null if there is none.
                    result.ForEach(x => x.SelectedNationalityTrading = NationalityTradingList.Where(y => y.Identifier.Equals(x.KeyValue)).FirstOrDefault());
                    // Dirty flags are cleared afterwards, so this mapping done at load time does
                    // not count as a user edit.
                    ClearDirty();
                }
            }
        }

        /// <summary>
        /// CollectionChanged to handle Export Command changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GlobalAssumptionDetailCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Adding or removing rows changes whether Export is allowed.
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Initialise
        /// <summary>
        /// Initialise Method
        /// </summary>
        public override void Initialise()
        {
            if (NavigationContext != null)
            {
                // Removing the handler before adding it means repeated Initialise calls leave a
                // single subscription.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            // RaiseCommandChanges is passed in so the collection can re-evaluate the commands. The
            // base Initialise runs only after this setup.
            GlobalAssumptionDetailCollection = new GlobalAssumptionDetailCollectionViewModel(NavigationContext, RaiseCommandChanges);
            GlobalAssumptionDetailCollection.RefreshComplete += RefreshComplete;
            GlobalAssumptionDetailCollection.CollectionChanged += GlobalAssumptionDetailCollection_CollectionChanged;

            NationalityTradingList = new List<Lookup>();
            base.Initialise();
        }


        #endregion

        #region Refresh
        /// <summary>
        /// Refresh Method
        /// </summary>
        /// <param name="parameter"></param>
        public async override void Refresh(object parameter)
        {
            // Edit permission is read again on every refresh.
            CanEditDetails = VMService.ModuleService.GetSecurityKey("Budget", "DAB1B15D-50CF-4793-BF3F-FD9F6539BB18").Permission;

            // A parameter that is not a header skips all loading, but base.Refresh still runs.
            if (parameter != null && parameter is BudgetMaintainerHeaderViewModel)
            {
                GlobalAssumptionDetailCollection.RefreshGridRequestObj = parameter as BudgetMaintainerHeaderViewModel;

                if (GlobalAssumptionDetailCollection.RefreshGridRequestObj != null)
                {
                    // Lookups are loaded for three header names, and the load is awaited before
                    // the collection refresh so RefreshComplete has data to match.
                    if (GlobalAssumptionDetailCollection.RefreshGridRequestObj.Name.Equals(global::EvraTo.DataServices.Shared.Enumerations.Accounts.GlobalAssumption.NationalityTrading.ToString())
                        || GlobalAssumptionDetailCollection.RefreshGridRequestObj.Name.Equals(global::EvraTo.DataServices.Shared.Enumerations.Accounts.GlobalAssumption.TonnageByVesselType.ToString())
                        || GlobalAssumptionDetailCollection.RefreshGridRequestObj.Name.Equals(global::EvraTo.DataServices.Shared.Enumerations.Accounts.GlobalAssumption.CrewListByDepartment.ToString())
                        )
                    {
                        await GetNationalityTradingArea();
                    }

                    GlobalAssumptionDetailCollection.AddIsBusy();

                    // DataType holds an enum description. EnumsHelper converts it to the member
                    // name, which Enum.Parse turns into the value.
                    BudgetDataTypes = (BudgetDataTypes)Enum.Parse(typeof(BudgetDataTypes), EnumsHelper.GetEnumItemFromDescription(typeof(BudgetDataTypes), GlobalAssumptionDetailCollection.RefreshGridRequestObj.DataType));
                    // The collection refresh raises RefreshComplete when it finishes, and the
                    // lookup matching happens there.
                    GlobalAssumptionDetailCollection.Refresh();
                    RaiseCommandChanges();

                    GlobalAssumptionDetailCollection.RemoveIsBusy();
                }
            }

            base.Refresh(parameter);
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleanup Method
        /// </summary>
        public override void Cleanup()
        {
            // Detaches from the collection and empties it, clears the lookup list, and drops the
            // commands and callback before the base cleanup.
            if (_refreshTabsAfterSave != null)
            {
                _refreshTabsAfterSave = null;
            }
            if (_globalAssumptionDetailCollection != null)
            {
                // The CollectionChanged handler is removed before the collection is cleaned up and
                // cleared.
                GlobalAssumptionDetailCollection.CollectionChanged -= GlobalAssumptionDetailCollection_CollectionChanged;
                _globalAssumptionDetailCollection.Cleanup();
                _globalAssumptionDetailCollection.Clear();
                _globalAssumptionDetailCollection = null;
            }
            if (_nationalityTradingList != null)
            {
                _nationalityTradingList.Clear();
                _nationalityTradingList = null;
            }
            if (_exportCommand != null)
            {
                _exportCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
