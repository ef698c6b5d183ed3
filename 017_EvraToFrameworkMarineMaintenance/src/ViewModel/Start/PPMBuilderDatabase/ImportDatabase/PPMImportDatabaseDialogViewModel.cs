/*
 * Lets the user pick a vessel database found on the local SQL server and register it with the PMS
 * library service as an Actual database. RefreshAsync reads the parent id from the navigation
 * parameter and loads the vessel database configurations. It then starts a BackgroundWorker that
 * runs the GetVesselDatabases.sql script against master and fills DBList when the worker
 * completes. Choosing a row in DBList enables MergeCommand. Merge sends the save request and, on
 * success, runs two column-adding scripts against the chosen database, messages the parent and
 * closes the dialog. One DatabaseConnector, built from the loaded configurations, serves every
 * script run and is opened and closed around each one.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase
{
    public class PPMImportDatabaseDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        // General

        private List<VesselDatabaseConfigurationResponse> _databaseConfigurations;
        /// <summary>
        /// Token for the success message sent through Messenger.Default; set on each refresh and
        /// null when the parameter is not a MarineMaintenanceParameter.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Created lazily by the first OpenConnection from whatever _databaseConfigurations holds
        /// at that moment, so later configuration loads do not rebuild it; released in Cleanup.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector;

        #endregion

        #region Properties

        #region Lists
        private VesselDatabaseMaintainerItemViewModel _selectedDatabase;
        public VesselDatabaseMaintainerItemViewModel SelectedDatabase
        {
            get { return _selectedDatabase; }
            set
            {
                // Set returns true only when the value actually changed, so reselecting the same
                // item does not re-evaluate the command.
                if (Set(() => SelectedDatabase, ref _selectedDatabase, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        private SpecialisedObservableCollection<VesselDatabaseMaintainerItemViewModel> _databaseList;
        public SpecialisedObservableCollection<VesselDatabaseMaintainerItemViewModel> DatabaseList
        {
            get { return _databaseList; }
            set { Set(() => DatabaseList, ref _databaseList, value); }
        }

        private SpecialisedObservableCollection<SQLDatabaseItem> _dbList;
        public SpecialisedObservableCollection<SQLDatabaseItem> DBList
        {
            get { return _dbList; }
            set { Set(() => DBList, ref _dbList, value); }
        }

        private SQLDatabaseItem _selectedDB;

        public SQLDatabaseItem SelectedDB
        {
            get { return _selectedDB; }
            set
            {
                // CanMerge depends on this property alone, so each change re-evaluates
                // MergeCommand and enables or disables the merge button.
                if (Set(() => SelectedDB, ref _selectedDB, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }
        #endregion



        #endregion

        #region Commands



        private RelayCommand _mergeCommand;

        /// <summary>
        /// Gets the MergeCommand.
        /// </summary>
        public RelayCommand MergeCommand
        {
            get
            {
                // The command is built on first access; RaiseCommandChanges relies on the null
                // field to skip it when no view has bound the command yet.
                return _mergeCommand
                    ?? (_mergeCommand = new RelayCommand(Merge, CanMerge));
            }
        }

        #endregion

        #region Constructor

        public PPMImportDatabaseDialogViewModel()
        : base("Import Database", "Import Database", null)
        {
        }

        #endregion

        #region Overloads

        /// <summary>
        /// The configurations must be loaded before GetDataBase, because the worker's first
        /// OpenConnection builds the connector from them. GetDataBase returns at once, and DBList
        /// fills later when the worker completes.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetDatabaseConfigurationsAsync();
            GetDataBase();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field rather than the property so that raising changes does not
            // create the command as a side effect.
            if (_mergeCommand != null) MergeCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Data Query

        /// <summary>
        /// Gets the database configurations from Vessel DB
        /// such as Actual, Develop, and Template
        /// </summary>
        /// <returns></returns>
        private async Task GetDatabaseConfigurationsAsync()
        {
            AddIsBusy();
            // A fresh token is created for this load after the previous one is released.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // If the call is cancelled, the field keeps its previous value, which is null on
                // the first load, and the connector may then be built without configurations.
                _databaseConfigurations = await VMService.DataService.SSMarinePMSBuilderAPI.GetVesselDatabaseConfiguration(token);
            }
            catch (OperationCanceledException ex)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Data Manipulation

        private void ExtractParameters(object parameter)
        {
            // Any other parameter, including null, clears the parent id rather than keeping the
            // one from an earlier refresh.
            _parentId = parameter is MarineMaintenanceParameter
                ? (parameter as MarineMaintenanceParameter).ParentId
                : null;
        }

        #endregion

        private bool CanMerge()
        {
            // Only a selection is required here. GetSaveDatabaseRequest further needs a non-blank
            // VesselId and DatabaseName, and without them SaveAsync makes no service call.
            return SelectedDB != null;
        }

        private async void Merge()
        {
            // Exceptions other than cancellation inside SaveAsync are reported here and the
            // dialog is closed.
            try
            {
                await SaveAsync();
            }
            catch (Exception)
            {
                // Shows the same message that SaveAsync uses for an unsuccessful result, and the
                // dialog is closed in both cases.
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Database merge failed"));
                CloseAfterSave();
            }
        }

        #region Datagrid Source

        private async Task GetDatabaseList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();

            List<VesselDatabaseMaintainerItem> response = null;
            VesDatabaseMaintainerListDetailRequest request = new VesDatabaseMaintainerListDetailRequest
                        {
                            StatusIds = new List<string>
                            {
                                EnumsHelper.GetKeyValue(VESStatusTypeEnum.P)
                            },
                        };

            try
            {
                response = await VMService.DataService.PMSLibraryService.GetVesDatabaseList(request, token);
            }
            catch (OperationCanceledException ex)
            {
                // Exception cause by cancellation
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                DBList = new SpecialisedObservableCollection<SQLDatabaseItem>(NavigationContext,
                response.Select(x => new SQLDatabaseItem(new SQLDatabaseContract
                {
                    DatabaseName = x.Name,
                    VesselName = x.Name,
                    VesselId = x.Ves_Id,
                    SSVersion = x.SSVersion
                }, NavigationContext, false)));
            }
            else DBList = new SpecialisedObservableCollection<SQLDatabaseItem>(NavigationContext);
        }

        #endregion

        #region Data Manipulation

        /// <summary>
        /// Shared by SelectedDatabase and SelectedDB so that either selection refreshes the command
        /// states.
        /// </summary>
        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }
        private void StoreData()
        {
            if (DatabaseList != null)
            {
                DatabaseList.ToList().ForEach(e =>
                    DBList.Add(
                    new SQLDatabaseItem
                    {
                        DatabaseName = e.Name
                    }));
            }
        }

        #endregion

        #region Data Query

        /// <summary>
        /// Runs the whole merge: build the request, call the service, report the result, run the
        /// column scripts on success, and close the dialog.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // Null when no usable row is selected; the try block then skips the call and result
            // stays the freshly constructed response.
            SaveVesDatabaseMaintainerRequest saveDatabaseRequest = GetSaveDatabaseRequest();
            UpdateResponse<SaveVesDatabaseMaintainerRequest> result = new UpdateResponse<SaveVesDatabaseMaintainerRequest>();

            try
            {
                if (saveDatabaseRequest != null)
                {
                    // On cancellation, result keeps the initial instance, and the check below
                    // decides which alert is shown.
                    result = await VMService.DataService.PMSLibraryService.SaveVesDatabaseMaintainerDetails(saveDatabaseRequest, token);
                }

            }
            catch (OperationCanceledException ex)
            {
                // Exception cause by cancellation
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the order is: confirmation alert, the two column scripts against the
            // selected database, then a true message to listeners registered under _parentId. If a
            // script throws, the exception reaches Merge, so the parent message is not sent.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Confirmation, string.Format("Database Merged Successfully"));
                await RunAddTemporaryColumnScript();
                await RunAddOfficeRecColumnScript();
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Database merge failed"));
            }

            // Reached on both the success and failure branches, so the dialog closes after any
            // non-throwing save.
            CloseAfterSave();
        }

        #endregion

        #region Navigation

        private MarineMaintenanceParameter GetMergeDataParameter()
        {
            return new MarineMaintenanceParameter
            {
                VesselId = SelectedDB.VesselId,
                VesselName = SelectedDB.VesselName,
                SSVersion = SelectedDB.SSVersion,
                DatabaseName = SelectedDB.DatabaseName
            };
        }

        #endregion

        #region Contracts

        /// <summary>
        /// Creates and returns an instance of <see cref="SaveVesDatabaseMaintainerRequest">SaveDatabaseRequest</see> to be fed to the API service.
        /// </summary>
        private SaveVesDatabaseMaintainerRequest GetSaveDatabaseRequest()
        {
            // A request is built only when a row is selected and both its vessel id and database
            // name are non-blank. The type is always Actual, sent as both the enum's key value and
            // its description.
            if (SelectedDB != null && !string.IsNullOrWhiteSpace(SelectedDB.VesselId) &&
                !string.IsNullOrWhiteSpace(SelectedDB.DatabaseName))
            {
                SaveVesDatabaseMaintainerRequest request = new SaveVesDatabaseMaintainerRequest
                {
                    VesselId = SelectedDB.VesselId,
                    DatabaseName = SelectedDB.DatabaseName,
                    DatabaseTypeId = EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.Actual),
                    DatabaseType = EnumsHelper.GetDescription(VESDatabaseTypeEnum.Actual),
                    SsVersion = SelectedDB.SSVersion,
                    VesselName = SelectedDB.VesselName,
                };
                return request;
            }

            return null;
        }

        #endregion

        private async Task RunAddTemporaryColumnScript()
        {
            // Connects to the selected database by name, falling back to master when there is no
            // selection or the name is blank.
            OpenConnection(_selectedDB != null && !string.IsNullOrWhiteSpace(_selectedDB.DatabaseName) ? _selectedDB.DatabaseName : "master");

            // The script result is not inspected; the helper returns 0 whether or not anything
            // ran.
            int response = await AddTemporaryColumnThroughScript();
            CloseConnection();
        }

        /// <summary>
        /// Same open, run and close pattern as the temporary-column script, using
        /// AddOfficeRecColumn.sql.
        /// </summary>
        private async Task RunAddOfficeRecColumnScript()
        {
            OpenConnection(_selectedDB != null && !string.IsNullOrWhiteSpace(_selectedDB.DatabaseName) ? _selectedDB.DatabaseName : "master");

            int response = await AddOfficeRecColumnThroughScript();
            CloseConnection();
        }

        private async Task<int> AddTemporaryColumnThroughScript()
        {
            // The connector supplies the script's command strings, and only the first one is
            // executed.
            IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("AddTemporaryColumn.sql");
            int response = 0;

            // The script is skipped without notice when there is no connector, no command strings,
            // or a blank first string, and 0 is returned either way.
            if (_localDatabaseConnector != null && commandStrings?.Any() == true && !string.IsNullOrWhiteSpace(commandStrings?.FirstOrDefault()))
            {
                using (SqlCommand cmd = new SqlCommand(commandStrings?.FirstOrDefault(), _localDatabaseConnector.Connection))
                {
                    // The busy indicator covers only the script execution itself.
                    AddIsBusy();
                    await cmd.ExecuteNonQueryAsync();
                    RemoveIsBusy();
                }
            }

            return response;
        }

        private async Task<int> AddOfficeRecColumnThroughScript()
        {
            // Mirrors AddTemporaryColumnThroughScript with a different script file; only the first
            // command string is executed.
            IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("AddOfficeRecColumn.sql");
            int response = 0;

            if (_localDatabaseConnector != null && commandStrings?.Any() == true && !string.IsNullOrWhiteSpace(commandStrings?.FirstOrDefault()))
            {
                using (SqlCommand cmd = new SqlCommand(commandStrings?.FirstOrDefault(), _localDatabaseConnector.Connection))
                {
                    AddIsBusy();
                    await cmd.ExecuteNonQueryAsync();
                    RemoveIsBusy();
                }
            }

            return response;
        }

        private void BackgroundWorker_TemporaryColumnsAdded(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).Dispose();
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToPPMMergeDataNavigationView(GetMergeDataParameter());
            Messenger.Default.Send(true, _parentId);
            CloseAfterSave();
        }

        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread and raises RunWorkerCompleted on
        /// the starting thread's synchronization context, which is the UI thread when started from
        /// a refresh there. This keeps the reading of database rows off the UI.
        /// </summary>
        private void GetDataBase()
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        #region Query Submodules

        private async Task GetDatabaseAsync()
        {
            OpenConnection("master");

            IDataReader reader = await GetDBListThroughScript();

            AddSQLReaderToDBList(reader);

            CloseConnection();
        }

        #region SQL Queries

        private async Task<IDataReader> GetDBListThroughScript()
        {
            // Returns null when the connector is missing or the script yields no usable first
            // command, and callers treat null as no rows.
            IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("GetVesselDatabases.sql");

            IDataReader reader = null;

            if (_localDatabaseConnector != null && commandStrings?.Any() == true && !string.IsNullOrWhiteSpace(commandStrings?.FirstOrDefault()))
            {

                using (SqlCommand cmd = new SqlCommand(commandStrings?.FirstOrDefault(), _localDatabaseConnector.Connection))
                {
                    reader = await cmd.ExecuteReaderAsync() ;
                }
            }

            return reader;
        }

        private async Task<IDataReader> GetDBListByProcedure(string procedureName)
        {
            IDataReader reader = null;

            if (_localDatabaseConnector != null && !string.IsNullOrWhiteSpace(procedureName))
            {
                using (SqlCommand cmd = new SqlCommand(procedureName, _localDatabaseConnector.Connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ConnectionTimeOut"]);

                    reader = await cmd.ExecuteReaderAsync();
                }
            }

            return reader;
        }

        #endregion

        #endregion

        #region Data Query

        /// <summary>
        /// Builds the connector on first use, so the configurations must already be loaded by the
        /// time this runs.
        /// </summary>
        private void OpenConnection(string databaseName)
        {
            InitialiseLocalDatabaseConnector();

            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.OpenConnection(databaseName);
            }
        }

        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                _localDatabaseConnector = new DatabaseConnector(_databaseConfigurations);
            }
        }

        /// <summary>
        /// Only closes the connection; the connector object stays for the next script run and is
        /// released in Cleanup.
        /// </summary>
        private void CloseConnection()
        {
            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.CloseConnection();
            }
        }
        #endregion

        #region Data Manipulation

        /// <summary>
        /// Runs after DoWork, with any exception thrown there in eventArgs.Error; no rows are added
        /// then or when Result is null. The table is turned back into a reader so that the same
        /// AddSQLReaderToDBList path fills the list.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            (sender as BackgroundWorker).Dispose();
            if (eventArgs.Error == null && eventArgs.Result is DataTable table)
            {
                AddSQLReaderToDBList(table.CreateDataReader());
            }
        }

        /// <summary>
        /// Reads the database rows into a table on the worker; the list itself is filled on
        /// completion, and exceptions here are caught by the worker.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            // Opened outside the try block, so the finally block closes it even when the script or
            // the table load throws.
            OpenConnection("master");
            try
            {
                // Blocks the worker thread until the asynchronous script finishes, which is
                // acceptable here because this is not the UI thread.
                IDataReader reader = GetDBListThroughScript().GetAwaiter().GetResult();
                DataTable table = new DataTable();
                if (reader != null) table.Load(reader);
                // A null Result tells the completion handler that no script ran; an empty table
                // adds nothing.
                eventArgs.Result = reader != null ? table : null;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Rows are appended to whatever DBList already holds and are not cleared first; a null
        /// reader leaves the list untouched.
        /// </summary>
        private void AddSQLReaderToDBList(IDataReader reader)
        {
            if (reader == null) return;

            InitialiseDBList();

                DataTable readerDataTable = new DataTable();
                readerDataTable.Load(reader);
                EnumerableRowCollection<DataRow> readerAsEnumerable = readerDataTable.AsEnumerable();

                if (readerAsEnumerable != null && readerAsEnumerable.Any() && _dbList != null)
                {
                    readerAsEnumerable.ToList().ForEach(r => _dbList.Add(TransformToSQLDatabaseItem(r)));
                }
        }

        /// <summary>
        /// Replaces DBList only when it is null, so existing items and bindings survive.
        /// </summary>
        private void InitialiseDBList()
        {
            if (_dbList == null)
            {
                DBList = new SpecialisedObservableCollection<SQLDatabaseItem>(NavigationContext);
            }
        }

        //NOTE :
        //  - Row Index are intentionally hardcode
        private SQLDatabaseItem TransformToSQLDatabaseItem(DataRow row)
        {
            // Column positions follow the script's select list: database name, database id, vessel
            // name, vessel id and SS version. The `as string` cast yields null for DBNull or
            // non-string values instead of throwing.
            SQLDatabaseContract contract = new SQLDatabaseContract();
            contract.DatabaseName = row[0] as string;
            contract.DatabaseId = row[1] as string;
            contract.VesselName = row[2] as string;
            contract.VesselId = row[3] as string;
            contract.SSVersion = row[4] as string;

            return new SQLDatabaseItem(contract, NavigationContext);
        }

        #endregion

        /// <summary>
        /// Releases the selected maintainer item, the maintainer list and the connector, nulling
        /// each so a repeat call does nothing before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedDatabase != null)
            {
                _selectedDatabase.Cleanup();
                _selectedDatabase = null;
            }

            if (_databaseList != null)
            {
                _databaseList.Cleanup();
                _databaseList = null;
            }


            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.Cleanup();
                _localDatabaseConnector = null;
            }

            base.Cleanup();
        }
    }
}
