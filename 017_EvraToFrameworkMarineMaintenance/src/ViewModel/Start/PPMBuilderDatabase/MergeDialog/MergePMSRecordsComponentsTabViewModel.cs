/*
 * Lists the components read from a local SQL database as rows in a merge tab, and records for each
 * row the office component it is merged with. Refresh creates a DatabaseConnector once from the
 * tab's Parameter and database name. It then starts a load that opens the connection, runs
 * GetLocalDBComponents.sql, copies the rows into a new collection of item view models by column
 * position, and closes the connection. The merge command is enabled only while a row is selected;
 * it opens a dialog and passes this tab's ID as ParentId, and the same ID is the messenger token
 * whose messages fill the selected row's merge id and name and then fire ExternalChanges. GetItems
 * and IsTabDirty give the owning dialog the rows that have changed, and Cleanup unregisters the
 * message handler and releases the connector, list and selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using System.Data;
using System.Data.SqlClient;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
    public class MergePMSRecordsComponentsTabViewModel : TabItemViewModel<List<VesselDatabaseConfigurationResponse>>
    {
        #region Action

        /// <summary>
        /// Invoked after every messenger notification handled by AddMergeComponent, whether or not
        /// a row was updated; the merge dialog sets it to its RaiseCommandChanges.
        /// </summary>
        public Action ExternalChanges;

        #endregion

        #region Property

        private string _vesselId;

        private string _databaseName;

        /// <summary>
        /// Created on the first Refresh and then reused; only Cleanup releases it.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector;

        /// <summary>
        /// Replaced by a new collection on each load that returns a reader, so the view sees the
        /// change only because InitialiseDatabaseList assigns it through the property.
        /// </summary>
        private SpecialisedObservableCollection<SQLComponentDatabaseItemViewModel> _componentDatabseList;

        private SQLComponentDatabaseItemViewModel _selectedComponent;

        public SpecialisedObservableCollection<SQLComponentDatabaseItemViewModel> ComponentDatabaseList 
        {
            get { return _componentDatabseList; }
            set
            {
                Set(() => ComponentDatabaseList, ref _componentDatabseList, value);
            }
        }

        public SQLComponentDatabaseItemViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                // Set returns true only when the value really changed, so the command's CanExecute
                // is re-queried only on an actual selection change.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    RaiseCommandChange();
                }
            }
        }

        #endregion

        #region RelayCommand

        private RelayCommand _mergeComponentsCommand;
        public RelayCommand MergeComponentsCommand
        {
            // Created on first access; until then RaiseCommandChange has nothing to notify.
            get { return _mergeComponentsCommand ?? (_mergeComponentsCommand = new RelayCommand(MergeComponents, CanMergeComponents)); }
        }

        #endregion  
        #region Constructor

        public MergePMSRecordsComponentsTabViewModel(INavigationContext context, string vesselId, string databaseName) : base(context, "COMPONENT", true, true)
        {
            // The registration is keyed by this tab's ID, the same value sent as ParentId in
            // MergeComponents, so only messages sent with that token reach AddMergeComponent;
            // Cleanup removes the registration.
            Messenger.Default.Register<object>(this, ID, AddMergeComponent);

            _vesselId = vesselId;

            _databaseName = databaseName;
        }

        #endregion

        #region Design-Time purpose only

        /// <summary>
        /// Used by the designer; outside design mode it builds an empty tab with no vessel,
        /// database or messenger registration.
        /// </summary>
        public MergePMSRecordsComponentsTabViewModel() : base(NavigationContext.DesignContext(), "COMPONENT", true, true)
        {
            if (IsInDesignMode)
            {
                AddDummyData();
            }
        }

        #endregion

        #region ViewModel Generic Methods

        /// <summary>
        /// The argument is not read here: the connector is built from the inherited Parameter. The
        /// load is started without being awaited, so Refresh returns before any rows appear.
        /// </summary>
        public override void Refresh(List<VesselDatabaseConfigurationResponse> parameter)
        {
            InitialiseLocalDatabaseConnector();

            Task loadTask = GetComponentDatabaseListAsync();
        }

        /// <summary>
        /// Builds one update item for each dirty row, passing the fixed strings "VESPARTICULAR" and
        /// "PTR_ID" with the row's PtrId and MergeComponentId. For example, five rows with two of
        /// them dirty give two items. No list, or no dirty rows, gives an empty list.
        /// </summary>
        public List<PMSRecordUpdateItem> GetItems()
        {
            List<PMSRecordUpdateItem> items = new List<PMSRecordUpdateItem>();

            if(_componentDatabseList != null && _componentDatabseList.Any(c => c.IsDirty))
            {
                _componentDatabseList.Where(c => c.IsDirty).ToList().ForEach(c => items.Add(new PMSRecordUpdateItem("VESPARTICULAR", c.PtrId, c.MergeComponentId, "PTR_ID")));
            }

            return items;
        }

        /// <summary>
        /// Only the first call creates the connector, so a later change to Parameter or to the
        /// database name does not rebuild it.
        /// </summary>
        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                _localDatabaseConnector = new DatabaseConnector(Parameter, _databaseName);
            }
        }

        private bool CanMergeComponents()
        {
            return SelectedComponent != null;
        }

        /// <summary>
        /// The command can run only while SelectedComponent is non-null, so reading its PgrId here
        /// relies on CanMergeComponents.
        /// </summary>
        private void MergeComponents()
        {
            MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
            {
                VesselId = _vesselId,

                ParentId = ID,

                PgrId = SelectedComponent.PgrId,
            };

            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMergePMSRecordsMergeComponentsDialogView(NavigationContext, parameter);
        }

        /// <summary>
        /// The reader is fully read by DataTable.Load before CloseConnection runs. If the script is
        /// missing or the query fails, the reader is null, the current list is kept, and the
        /// connection is still closed.
        /// </summary>
        private async Task GetComponentDatabaseListAsync()
        {
            OpenConnection();

            IDataReader reader = await GetComponentListThroughScript();

            AddSQLReaderToComponentList(reader);

            CloseConnection();
        }

        private void OpenConnection()
        {
            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.OpenConnection();
            }
        }

        private void CloseConnection()
        {
            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.CloseConnection();
            }
        }

        /// <summary>
        /// Runs only the first command string from the script file. It returns null when there is
        /// no connector, the script is empty, or the query throws a SqlException, which is
        /// swallowed. The busy indicator is removed in finally, so it is cleared even when the
        /// query fails.
        /// </summary>
        private async Task<IDataReader> GetComponentListThroughScript()
        {
            IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation(@"GetLocalDBComponents.sql");

            IDataReader reader = null;

            if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any() && !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                using (SqlCommand cmd = new SqlCommand(commandStrings.FirstOrDefault(), _localDatabaseConnector.Connection))
                {
                    AddIsBusy();

                    try
                    {
                        reader = await cmd.ExecuteReaderAsync();
                    }
                    catch (SqlException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }

            return reader;
        }

        /// <summary>
        /// A null reader leaves the current list in place. Any other reader causes the old
        /// collection to be cleaned up and replaced before rows are added, so a query that returns
        /// no rows leaves an empty list, not null.
        /// </summary>
        private void AddSQLReaderToComponentList(IDataReader reader)
        {
            if (reader == null)
            {
                return;
            }

            CleanupTableList();

            InitialiseDatabaseList();

            DataTable response = new DataTable();

            response.Load(reader);

            var tableValueList = response.AsEnumerable();

            if (tableValueList != null && tableValueList.Any() && _componentDatabseList != null)
            {
                tableValueList.ToList().ForEach(r => _componentDatabseList.Add(TransformToSQLTableRowItem(r)));
            }
        }

        private void InitialiseDatabaseList()
        {
            ComponentDatabaseList = new SpecialisedObservableCollection<SQLComponentDatabaseItemViewModel>(NavigationContext);
        }

        /// <summary>
        /// Columns are read by position 0 to 8, so the script's select list must keep this order.
        /// Because of `as string`, a DBNull or non-string value becomes null instead of throwing.
        /// </summary>
        private SQLComponentDatabaseItemViewModel TransformToSQLTableRowItem(DataRow row)
        {
            SQLComponentDatabaseContract contract = new SQLComponentDatabaseContract
            {
                PtrId = row[0] as string,

                VesId = row[1] as string,

                PtrCode = row[2] as string,

                PtrName = row[3] as string, 

                PgrId = row[4] as string,

                PptId = row[5] as string,

                PptType = row[6] as string,

                PtrManufacturerId = row[7] as string,

                CmpName = row[8] as string,
            };

            return new SQLComponentDatabaseItemViewModel(contract, NavigationContext);
        }

        /// <summary>
        /// Fills the designer with three fixed rows; the extra false argument is passed to each
        /// item view model.
        /// </summary>
        private void AddDummyData()
        {
            InitialiseDatabaseList();

            SQLComponentDatabaseItemViewModel row1 = new SQLComponentDatabaseItemViewModel(new SQLComponentDatabaseContract { PtrCode = "1", PtrName = "Dummy Name1", PptType = "Dummy Model1", CmpName = "Dummy Maker1" }, NavigationContext, false);

            ComponentDatabaseList.Add(row1);

            SQLComponentDatabaseItemViewModel row2 = new SQLComponentDatabaseItemViewModel(new SQLComponentDatabaseContract { PtrCode = "2", PtrName = "Dummy Name2", PptType = "Dummy Model2", CmpName = "Dummy Maker2" }, NavigationContext, false);

            ComponentDatabaseList.Add(row2);

            SQLComponentDatabaseItemViewModel row3 = new SQLComponentDatabaseItemViewModel(new SQLComponentDatabaseContract { PtrCode = "3", PtrName = "Dummy Name3", PptType = "Dummy Model3", CmpName = "Dummy Maker3" }, NavigationContext, false);

            ComponentDatabaseList.Add(row3);
        }

        private void RaiseCommandChange()
        {
            if(_mergeComponentsCommand != null)
            {
                _mergeComponentsCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The merge target is filled in only when the payload is an
        /// OfficeComponentsOnSystemAreaResponseViewModel and a row is selected. Other payloads
        /// change nothing, but ExternalChanges is still raised, so the dialog re-checks its merge
        /// command every time.
        /// </summary>
        private void AddMergeComponent(object obj)
        {
            if (obj != null && obj is OfficeComponentsOnSystemAreaResponseViewModel && SelectedComponent != null)
            {
                SelectedComponent.MergeComponentId = (obj as OfficeComponentsOnSystemAreaResponseViewModel).ComponentId;

                SelectedComponent.MergeComponentName = (obj as OfficeComponentsOnSystemAreaResponseViewModel).ComponentName;
            }

            RaiseExternalChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// True when at least one loaded row is dirty; the dialog's CanMerge uses this to enable
        /// merging.
        /// </summary>
        public bool IsTabDirty()
        {
            return _componentDatabseList != null && _componentDatabseList.Any(j => j.IsDirty);
        }

        /// <summary>
        /// Cleans up the old collection and clears the field so that InitialiseDatabaseList can
        /// assign a new one.
        /// </summary>
        private void CleanupTableList()
        {
            if (_componentDatabseList != null)
            {
                _componentDatabseList.Cleanup();
                _componentDatabseList = null;
            }
        }

        /// <summary>
        /// Unregisters first so that no message reaches a half-released tab, and clears
        /// ExternalChanges so that the dialog is no longer called back.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<object>(this, ID, AddMergeComponent);

            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.Cleanup();

                _localDatabaseConnector = null;
            }

            if (_componentDatabseList != null)
            {
                _componentDatabseList.Cleanup();

                _componentDatabseList = null;
            }

            if (_selectedComponent != null)
            {
                _selectedComponent.Cleanup();
                _selectedComponent = null;
            }

            _mergeComponentsCommand = null;

            ExternalChanges = null;

            base.Cleanup();
        }

        #endregion
    }
}
