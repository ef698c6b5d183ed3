/*
 * Drives a summary tab that lists local database tables with rows still to send, and pushes those
 * rows to the server one table at a time. Refresh stores the database name and runs
 * GetSummaryTablesListAsync. That method loads vessel database configurations, runs a summary
 * script over a connection and rebuilds TableList from the result. A merge takes the first listed
 * table, reads its rows with a second script, turns them into a JSON array string, sends that
 * through the PMS builder API, and then runs a third script over the returned primary keys. After
 * a successful update the summary is reloaded, and while the status is still Syncing the next
 * table is merged, until the summary comes back empty and the status becomes SyncedSuccessfully.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.ImportDatabase
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Services;
    using System.Linq;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.PMSBuilder;
    using System.ComponentModel;
    using System.Text;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
    using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
    using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using DataRowExtensions = EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.DataRowExtensions;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using System.Reflection;

    /// <summary>
    /// The SUMMARY tab for a SQLDatabaseItem. Each database step opens the shared connector before
    /// its script and closes it afterwards, so no step relies on a connection left open by another.
    /// </summary>
    public class PPMMergeDataSummaryTabViewModel : TabItemViewModel<SQLDatabaseItem>
    {
        /// <summary>
        /// Starts at SyncNotStarted. While Syncing, each summary reload starts the next table
        /// merge; SyncedSuccessfully makes the reload show the success alert instead.
        /// </summary>
        private SyncingStatus _syncStatus = SyncingStatus.SyncNotStarted;
        /// <summary>
        /// Fetched from the API and reused; it is only requested again while null or empty.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> _databaseConfigurations;
        /// <summary>
        /// Built lazily on the first OpenConnection with the configurations and database name
        /// present at that moment. Later changes to either do not reach it until Cleanup sets it
        /// back to null.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector;
        private BackgroundWorker _backgroundWorker;
        private string _connectionString;
        private string _databaseName;
        private SpecialisedObservableCollection<SQLTableRowItem> _tableList;
        private SQLTableRowItem _selectedTable;
        private RelayCommand _mergeCommand;

        /// <summary>
        /// Has no setter of its own, so SetSyncStatus raises its change notification whenever the
        /// status moves.
        /// </summary>
        public bool IsDatabaseSyncing => _syncStatus == SyncingStatus.Syncing;
        public SpecialisedObservableCollection<SQLTableRowItem> TableList
        {
            get
            {
                return this._tableList;
            }
            set
            {
                this.Set(() => TableList, ref this._tableList, value);
            }
        }

        public SQLTableRowItem SelectedTable
        {
            get
            {
                return this._selectedTable;
            }
            set
            {
                // Only an actual change of selection re-evaluates the merge command.
                if (this.Set(() => SelectedTable, ref this._selectedTable, value))
                {
                    OnSelectedTableChanged();
                }
            }
        }

        /// <summary>
        /// Created on first access. Cleanup sets the field to null, so a later access builds a new
        /// command.
        /// </summary>
        public RelayCommand MergeCommand => _mergeCommand ?? (_mergeCommand = new RelayCommand(Merge, CanMerge));

        public PPMMergeDataSummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY", true)
        {
        }

        public override void Refresh(SQLDatabaseItem parameter)
        {
            _databaseName = parameter.DatabaseName;
            // The returned task is not awaited, so Refresh returns before the table list is
            // loaded.
            Task mergeTask = GetSummaryTablesListAsync();
        }

        private void OpenConnection()
        {
            InitialiseLocalDatabaseConnector();
            if (_localDatabaseConnector is not null)
            {
                _localDatabaseConnector.OpenConnection();
            }
        }

        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector is null)
            {
                _localDatabaseConnector = new DatabaseConnector(this._databaseConfigurations, _databaseName);
            }
        }

        private void CloseConnection()
        {
            if (_localDatabaseConnector is not null)
            {
                _localDatabaseConnector.CloseConnection();
            }
        }

        /// <summary>
        /// Runs the summary load on a BackgroundWorker; the completed handler disposes the worker
        /// that raised it.
        /// </summary>
        private void InitialiseBackgroundWorker()
        {
            this._backgroundWorker = new BackgroundWorker();
            this._backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            this._backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            this._backgroundWorker.RunWorkerAsync();
        }
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            (sender as BackgroundWorker).Dispose();
        }
        private async void BackgroundWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            await GetSummaryTablesListAsync();
        }
        private async Task GetSummaryTablesListAsync()
        {
            // Configurations come first because the connector built in OpenConnection is
            // constructed from them.
            await GetDatabaseConfigurationsAsync();
            OpenConnection();
            var reader = await GetDBListThroughScript();
            if (_backgroundWorker is not null && _backgroundWorker.IsBusy)
            {
                _backgroundWorker.CancelAsync();
            }
            AddSQLReaderToTableList(reader);
            CloseConnection();

            // Reloading after each merged table is what drives the loop. With status Syncing the
            // new first table is merged next, while an empty summary has already switched the
            // status to SyncedSuccessfully in AddSQLReaderToTableList.
            if (_syncStatus == SyncingStatus.Syncing)
            {
                Merge();
            }
            else if (_syncStatus == SyncingStatus.SyncedSuccessfully)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Database synced successfully.");
            }

        }

        /// <summary>
        /// A null reader leaves the current list untouched. Otherwise the old list is cleaned and
        /// dropped, and a fresh collection is assigned through TableList so the view is notified.
        /// One item is then added per result row.
        /// </summary>
        private void AddSQLReaderToTableList(IDataReader reader)
        {
            if (reader is null)
            {
                return;
            }
            CleanupTableList();
            InitialiseTableList();

            var table = new DataTable();
            table.Load(reader);
            var enumerable = table.AsEnumerable();
            if (enumerable is not null && enumerable.Any() && this._tableList is not null)
            {
                enumerable.ToList().ForEach(r => this._tableList.Add(TransformToSQLTableRowItem(r)));
            }
            // An empty result means nothing is left to merge. This ends a running sync as
            // successful, and on a plain Refresh it also leads to the success alert.
            if (this._tableList is null || !_tableList.Any())
            {
                SetSyncStatus(SyncingStatus.SyncedSuccessfully);
            }
        }

        private void SetSyncStatus(SyncingStatus status)
        {
            this._syncStatus = status;
            RaisePropertyChanged(() => this.IsDatabaseSyncing);
        }

        private void InitialiseTableList()
        {
            if (this._tableList is null)
            {
                this.TableList = new SpecialisedObservableCollection<SQLTableRowItem>(base.NavigationContext);
            }
        }

        /// <summary>
        /// Reads by column position: 0 table name, 1 row count, 2 deleted-flag column name, 3
        /// primary key column. The as casts give null for DBNull or for any other type, so a row
        /// count returned as a 64-bit number would appear as null.
        /// </summary>
        private SQLTableRowItem TransformToSQLTableRowItem(DataRow row)
        {
            var item = new SQLTableRowItem(this.NavigationContext);
            item.TableName = row[0] as string;
            item.RowCount = row[1] as int?;
            item.DeletedColumnName = row[2] as string;
            item.PrimaryKeyColumn = row[3] as string;
            return item;
        }

        private async Task<IDataReader> GetDBListThroughScript()
        {
            // Only the first command string read from the script file is used.
            var commandStrings = this._localDatabaseConnector?.GetCommandStringFromLocation("GetSummaryTablesList.sql");

            IDataReader reader = null;

            if (this._localDatabaseConnector != null &&
                commandStrings != null && commandStrings.Any() &&
                !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                using (var cmd = new System.Data.SqlClient.SqlCommand(commandStrings.FirstOrDefault(), this._localDatabaseConnector.Connection))
                {
                    base.AddIsBusy();
                    reader = await cmd.ExecuteReaderAsync();
                    base.RemoveIsBusy();
                }
            }
            return reader;
        }

        /// <summary>
        /// Releases any earlier token of this view model before creating a fresh one. A
        /// cancellation is swallowed and leaves the configurations as they were.
        /// </summary>
        private async Task GetDatabaseConfigurationsAsync()
        {
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();

            System.Threading.CancellationToken token = base.CreateCurrentCancelationToken();
            try
            {
                if (this._databaseConfigurations is null || !this._databaseConfigurations.Any())
                {
                    this._databaseConfigurations = await base.VMService.DataService.SSMarinePMSBuilderAPI.GetVesselDatabaseConfiguration(token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        private void OnSelectedTableChanged()
        {
            this.RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (this._mergeCommand is not null)
            {
                this.MergeCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanMerge()
        {
            return true;
        }

        private async Task<IDataReader> GetTableRowsThroughScript()
        {
            var commandStrings = this._localDatabaseConnector?.GetCommandStringFromLocation("GetTableRows.sql");

            IDataReader reader = null;

            // Script placeholders are {0} table name, {1} primary key column and {2} deleted
            // column name. With no selected table the command text stays empty.
            if (this._localDatabaseConnector != null &&
                commandStrings != null && commandStrings.Any() &&
                !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                var command = string.Empty;
                if (this._selectedTable is not null)
                {
                    command = string.Format(
                      commandStrings.FirstOrDefault(),
                      this._selectedTable.TableName,
                      this._selectedTable.PrimaryKeyColumn, this._selectedTable.DeletedColumnName);
                }
                using (var cmd = new System.Data.SqlClient.SqlCommand(command, this._localDatabaseConnector.Connection))
                {
                    base.AddIsBusy();
                    // A SQL error is swallowed and leaves reader null, which MergeAsync treats as
                    // a failed sync.
                    try
                    {
                        reader = await cmd.ExecuteReaderAsync();
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                    }
                    finally
                    {
                        base.RemoveIsBusy();
                    }
                }
            }
            return reader;
        }

        private void Merge()
        {
            Task mergeTask = MergeAsync();
        }

        /// <summary>
        /// Always works on the first table of the current list, not on one the user picked. With an
        /// empty or missing list it returns without touching the status.
        /// </summary>
        private async Task MergeAsync()
        {
            SelectFirstTable();
            if (this._selectedTable is null)
            {
                return;
            }
            SetSyncStatus(SyncingStatus.Syncing);
            OpenConnection();
            var reader = await GetTableRowsThroughScript();
            if (reader is null)
            {
                CloseConnection();
                SetSyncStatus(SyncingStatus.SyncingFailed);
                return;
            }
            // The reader is fully loaded into a DataTable here, so the connection can be closed
            // straight afterwards.
            var jsonString = DataTableToJSONWithStringBuilder(reader);
            CloseConnection();
            await MergeDataToServer(jsonString);
        }

        private void SelectFirstTable()
        {
            if (this._tableList is not null)
            {
                this.SelectedTable = this._tableList.FirstOrDefault();
            }
        }

        /// <summary>
        /// A null request or a cancelled call leaves response null, which sets SyncingFailed. For
        /// example, a table whose script returns no rows gives an empty JSON string, GetRequest
        /// returns null, and the sync fails.
        /// </summary>
        private async Task MergeDataToServer(string jsonString)
        {
            base.AddIsBusy();
            base.ReleaseCurrentCancelationToken();

            System.Threading.CancellationToken token = base.CreateCurrentCancelationToken();
            MergeDataRequest request = GetRequest(jsonString);
            List<MergeDataResponse> response = null;
            try
            {
                if (request is not null)
                {
                    response = await base.VMService.DataService.SSMarinePMSBuilderAPI.MergeData(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                await UpdateDBTable(response);
            }
            else
            {
                SetSyncStatus(SyncingStatus.SyncingFailed);
            }
        }

        /// <summary>
        /// The sync only carries on when the update touched exactly as many rows as the server
        /// returned entries. For example, 5 responses but 4 updated rows marks the sync failed.
        /// Entries with blank keys are counted here but left out of the key list, so they also
        /// cause that mismatch.
        /// </summary>
        private async Task UpdateDBTable(List<MergeDataResponse> response)
        {
            OpenConnection();
            int rowsAffected = 0;
            var primaryKeys = GetPrimaryKeys(response);
            if (this._selectedTable is not null)
            {
                rowsAffected = await RunUpdateTableScriptAsync(
                    this._selectedTable.TableName,
                    this._selectedTable.PrimaryKeyColumn,
                    primaryKeys);
            }
            CloseConnection();
            if (rowsAffected == response.Count())
            {
                await GetSummaryTablesListAsync();
            }
            else
            {
                SetSyncStatus(SyncingStatus.SyncingFailed);
            }
        }

        /// <summary>
        /// Builds a comma-separated list for the update script. Each key is wrapped in two single
        /// quotes on both sides, and each single quote inside it becomes four. Keys A and B'C give
        /// ''A'',''B''''C''. Throws ArgumentNullException when no entry has a non-blank key, and
        /// that exception propagates out of UpdateDBTable.
        /// </summary>
        private string GetPrimaryKeys(List<MergeDataResponse> response)
        {
            if (response is null || !response.Any(r => !string.IsNullOrWhiteSpace(r.PrimaryKey)))
            {
                throw new ArgumentNullException();
            }
            string primaryKeys = string.Empty;
            response.Where(r => !string.IsNullOrWhiteSpace(r.PrimaryKey)).ToList().ForEach(r => { primaryKeys = primaryKeys + "''" + r.PrimaryKey.Replace("'", "''''") + "'',"; });
            int len = primaryKeys.Length;
            // Drops the trailing comma added after the last key.
            primaryKeys = primaryKeys.Remove(len - 1);
            return primaryKeys;
        }

        /// <summary>
        /// Placeholders are {0} table name, {1} primary key column and {2} the quoted key list from
        /// GetPrimaryKeys. Returns 0 when the connector or script text is missing.
        /// </summary>
        private async Task<int> RunUpdateTableScriptAsync(string tableName, string primaryKeyColumn, string primaryKeys)
        {
            var commandStrings = this._localDatabaseConnector?.GetCommandStringFromLocation("UpdateIsCopiedFlag.sql");
            int rowsAffected = 0;
            if (this._localDatabaseConnector != null &&
                commandStrings != null && commandStrings.Any() &&
                !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                var command = string.Empty;
                if (this._selectedTable is not null)
                {
                    command = string.Format(
                        commandStrings.FirstOrDefault(),
                        tableName,
                        primaryKeyColumn, primaryKeys);
                }
                using (var cmd = new System.Data.SqlClient.SqlCommand(command, this._localDatabaseConnector.Connection))
                {
                    base.AddIsBusy();
                    rowsAffected = await cmd.ExecuteNonQueryAsync();
                    base.RemoveIsBusy();
                }
            }
            return rowsAffected;
        }

        /// <summary>
        /// Returns null for blank JSON or no selected table, which MergeDataToServer treats as a
        /// failed merge.
        /// </summary>
        private MergeDataRequest GetRequest(string jsonString)
        {
            if (!string.IsNullOrWhiteSpace(jsonString) && this._selectedTable is not null)
            {
                var request = new MergeDataRequest
                {
                    JsonString = jsonString,
                    PrimaryKeyField = this._selectedTable.PrimaryKeyColumn,
                    TableName = this._selectedTable.TableName
                };

                return request;
            }
            return null;
        }

        private string SerialiseToJSON(IDataReader reader)
        {
            if (reader is null)
            {
                return null;
            }

            DataTable dt = new DataTable();
            dt.Load(reader);

            return null;
        }

        /// <summary>
        /// Writes the rows as a JSON array of flat objects in which every value becomes a quoted
        /// string from ToString, numbers included, and DBNull gives an empty string. A row with Id
        /// 7 and Name x gives [{"Id":"7","Name":"x"}]. A result with no rows gives an empty string,
        /// not [].
        /// </summary>
        public string DataTableToJSONWithStringBuilder(IDataReader reader)
        {
            DataTable dt = new DataTable();
            dt.Load(reader);

            StringBuilder JSONString = new StringBuilder();
            if (dt.Rows.Count > 0)
            {
                JSONString.Append("[");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    JSONString.Append("{");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        string colName = GetText(dt.Columns[j].ColumnName.ToString());
                        string colValue = GetText(dt.Rows[i][j].ToString());

                        // A byte array in VIV_QRCodeImage is sent as its decimal byte values
                        // joined by spaces, so {1, 2, 255} becomes "1 2 255".
                        if (dt.Columns[j].ColumnName.ToString() == "VIV_QRCodeImage" && !string.IsNullOrWhiteSpace(dt.Rows[i][j].ToString()) && dt.Rows[i][j] is byte[])
                        {
                            byte[] byteArr = (byte[])dt.Rows[i][j];
                            colValue = String.Join(" ", byteArr);
                        }

                        if (j < dt.Columns.Count - 1 || j == dt.Columns.Count - 1)
                        {
                            JSONString.Append("\"" + colName + "\":" + "\"" + colValue + "\"");

                            // Commas go between columns and between rows, but never after the last
                            // of either.
                            if (j < dt.Columns.Count - 1)
                            {
                                JSONString.Append(",");
                            }
                        }

                    }
                    JSONString.Append("}");
                    if (i != dt.Rows.Count - 1)
                    {
                        JSONString.Append(",");
                    }
                }
                JSONString.Append("]");
            }

            return JSONString.ToString();
        }

        private string GetText(string source)
        {
            if (!string.IsNullOrEmpty(source))
            {
                if (source.Contains("\\"))
                {
                    source = source.Replace("\\", "\\\\");
                }

                if (source.Contains(Environment.NewLine))
                {
                    source = source.Replace(Environment.NewLine, "\\r\\n");
                }

                if (source.Contains("\""))
                {
                    source = source.Replace("\"", "\\\"");
                }

                source = System.Text.RegularExpressions.Regex.Replace(source, "[\\x00-\\x1f]", c => "\\u" + ((int)c.Value[0]).ToString("x4"));
            }

            return source;
        }

        /// <summary>
        /// Maps a row to the DAL entity named after the selected table by calling the generic
        /// DataRowExtensions.Cast through reflection. Returns null when there is no row or no
        /// selected table, or when the type or the method can't be found.
        /// </summary>
        private CommonEntityBase TransformToEntityBase(DataRow row)
        {
            if (row is null)
            {
                return null;
            }
            var entityName = GetTypeName();
            if (string.IsNullOrWhiteSpace(entityName))
            {
                return null;
            }
            Type type = Type.GetType(entityName);
            MethodInfo method = typeof(DataRowExtensions).GetMethod("Cast");
            if (method == null || type == null)
            {
                return null;
            }
            MethodInfo generic = method.MakeGenericMethod(type);
            var commonEntity = (CommonEntityBase)generic.Invoke(null, new object[] { row });
            if (commonEntity is not null)
            {
                return commonEntity;
            }
            return null;
        }

        private string GetTypeName()
        {
            if (this._selectedTable is null)
            {
                return null;
            }
            // Assembly-qualified name: for a table named X this resolves
            // EvraTo.DataServices.ShipSure.DAL.EntityClasses.XEntity in the
            // EvraTo.DataServices.ShipSure.DAL assembly.
            return $"EvraTo.DataServices.ShipSure.DAL.EntityClasses.{this._selectedTable.TableName}Entity, EvraTo.DataServices.ShipSure.DAL";
        }

        /// <summary>
        /// Errors from the collection's own Cleanup are ignored. The field is set to null directly,
        /// so no change notification is raised until InitialiseTableList assigns a new list through
        /// the property.
        /// </summary>
        private void CleanupTableList()
        {
            if (this._tableList is not null)
            {
                try
                {
                    this._tableList.Cleanup();
                }
                catch (Exception)
                {
                }
                this._tableList = null;
            }
        }

        /// <summary>
        /// Detaches the worker handlers and cleans up and drops the connector, so the next
        /// OpenConnection builds a new one. It also drops the merge command before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._backgroundWorker is not null)
            {
                this._backgroundWorker.DoWork -= new DoWorkEventHandler(BackgroundWorker_DoWork);
                this._backgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            }
            if (this._localDatabaseConnector is not null)
            {
                this._localDatabaseConnector.Cleanup();
                this._localDatabaseConnector = null;
            }
            this._mergeCommand = null;
            base.Cleanup();
        }
    }
}
