/*
 * Lists the tables of a vessel's local database with their row and pending counts, and pushes a
 * chosen table's pending rows to the PMS builder service one table at a time. Refresh takes the
 * database name and configuration from its parameter, drops the old connector and reloads the list
 * through a SQL script. Merge reads the selected table's rows, sends them as a JSON string to the
 * service, then marks the returned keys locally, updates keys through a table-valued parameter and
 * asks the service to delete the records. After a fully successful round the list is reloaded;
 * since the status is still Syncing, the reload starts Merge again for the same table name, until
 * that name is no longer found in the list, which ends with a success status. Each script step
 * opens and closes the one shared connector around its command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Model.PMSBuilder;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase
{
	public class VesselDbSummaryTabViewModel : TabItemViewModel<VesDatabaseMaintainerListDetailResponseViewModel>
	{
		#region Properties
		private List<VesselDatabaseConfigurationResponse> _databaseConfiguration;
		public List<VesselDatabaseConfigurationResponse> DatabaseConfiguration
		{
			get { return _databaseConfiguration; }
			set
			{
				Set(() => DatabaseConfiguration, ref _databaseConfiguration, value);
			}
		}

		/// <summary>
		/// Name of the table being synced; it outlives the rebuilt table list so each new round can
		/// reselect the table by name.
		/// </summary>
		string _syncingTableName;
		string _databaseName;
		/// <summary>
		/// While this is Syncing, every completed list reload starts another merge round.
		/// </summary>
		SyncingStatus _syncStatus = SyncingStatus.SyncNotStarted;

		DatabaseConnector _localDatabaseConnector;

		/// <summary>
		/// Raised from SetSyncStatus on every status write, even when the status does not change.
		/// </summary>
		public bool IsDatabaseSyncing
		{
			get
			{
				return _syncStatus == SyncingStatus.Syncing;
			}
		}

		SpecialisedObservableCollection<SQLTableRowItem> _tableList;
		public SpecialisedObservableCollection<SQLTableRowItem> TableList
		{
			get
			{
				return _tableList;
			}
			set
			{
				Set(() => TableList, ref _tableList, value);
			}
		}

		SQLTableRowItem _selectedTable;
		public SQLTableRowItem SelectedTable
		{
			get
			{
				return _selectedTable;
			}
			set
			{
				// Set returns true only when the value differs, and only then is the merge
				// command's can-execute re-evaluated.
				if(Set(() => SelectedTable, ref _selectedTable, value))
				{
					OnSelectedTableChanged();
				}
			}
		}
		#endregion


		#region Commands
		RelayCommand _mergeCommand;
		public RelayCommand MergeCommand
		{
			get
			{
				// Created on first read; Cleanup nulls the field, so a later read builds a fresh
				// command.
				return _mergeCommand
				   ?? (_mergeCommand = new RelayCommand(
					   Merge,
					   CanMerge));
			}
		}

		RelayCommand _mergeToOfficeCommand;
		public RelayCommand MergeToOfficeCommand
		{
			get
			{
				return _mergeToOfficeCommand
				   ?? (_mergeToOfficeCommand = new RelayCommand(
					   MergeToOffice,
					   CanMergeToOffice));
			}
		}
		#endregion

		#region Constructor
		public VesselDbSummaryTabViewModel(INavigationContext context) : base(context, "SUMMARY", true)
		{

		}

		/// <summary>
		/// Parameterless constructor for the designer; the three sample rows are added only in
		/// design mode.
		/// </summary>
		public VesselDbSummaryTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY", true)
		{
			if (IsInDesignMode)
			{
				INavigationContext context = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

				TableList = new SpecialisedObservableCollection<SQLTableRowItem>(context);
				TableList.Add(new SQLTableRowItem(context)
				{
					TableName = "VESPARTICULAR",
					PrimaryKeyColumn = "PTR_ID",
					DeletedColumnName = "PTR_DELETED",
					PendingRowCount = 100,
					RowCount = 120
				});
				TableList.Add(new SQLTableRowItem(context)
				{
					TableName = "PPMJobs",
					PrimaryKeyColumn = "PJB_ID",
					DeletedColumnName = "PJB_DELETED",
					PendingRowCount = 120,
					RowCount = 130
				});
				TableList.Add(new SQLTableRowItem(context)
				{
					TableName = "VesInventory",
					PrimaryKeyColumn = "VIV_ID",
					DeletedColumnName = "VIV_DELETED",
					PendingRowCount = 500,
					RowCount = 780
				});
			}
		}
		#endregion

		#region Base Methods
		/// <summary>
		/// The connector is dropped before loading so that the next OpenConnection builds one from
		/// the newly extracted name and configuration; the load task is started without being
		/// awaited.
		/// </summary>
		public override void Refresh(VesDatabaseMaintainerListDetailResponseViewModel parameter)
		{
			ClearIsBusy();
			ExtractParameters(parameter);
			CleanupLocalDatabaseConnector();
			Task task = GetSummaryTablesListAsync();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Also the end of a successful merge round: while the status is Syncing, the reload hands
		/// control back to Merge.
		/// </summary>
		private async Task GetSummaryTablesListAsync()
		{
			OpenConnection();
			IDataReader reader = await GetDBListThroughScript();
			AddSQLReaderToTableList(reader);
			CloseConnection();
			if (_syncStatus == SyncingStatus.Syncing)
			{
				Merge();
			}
		}

		/// <summary>
		/// The list is rebuilt even when the reader is null, so a failed query leaves an empty list
		/// rather than the old rows.
		/// </summary>
		private void AddSQLReaderToTableList(IDataReader reader)
		{
			CleanupTableList();
			InitialiseTableList();
			if (reader == null)
			{
				return;
			}
			DataTable resultTable = new DataTable();
			resultTable.Load(reader);
			EnumerableRowCollection<DataRow> enumerableRows = resultTable.AsEnumerable();
			if (enumerableRows != null && enumerableRows.Any() && _tableList != null)
			{
				enumerableRows.ToList().ForEach(r =>
				{
					_tableList.Add(TransformToSQLTableRowItem(r));
				});
			}
		}


		/// <summary>
		/// The alert is shown only on a change, so later rounds that stay in Syncing raise no new
		/// alert.
		/// </summary>
		private void SetSyncStatus(SyncingStatus status)
		{
			bool hasChanged = _syncStatus != status;
			_syncStatus = status;
			RaisePropertyChanged(() => IsDatabaseSyncing);
			if (hasChanged)
			{
				VMService.DialogService.AlertOnUI(GetAlertType(_syncStatus), GetSyncingMessage(_syncStatus));
			}
		}

		private MessageType GetAlertType(SyncingStatus status)
		{
			switch (status)
			{
				case SyncingStatus.SyncNotStarted:
					return MessageType.Information;
				case SyncingStatus.Syncing:
					return MessageType.Information;
				case SyncingStatus.SyncedSuccessfully:
					return MessageType.Success;
				case SyncingStatus.SyncingFailed:
					return MessageType.Error;
				default:
					return MessageType.Information;
			}
		}

		private string GetSyncingMessage(SyncingStatus status)
		{
			switch (status)
			{
				case SyncingStatus.SyncNotStarted:
					return "Syncing not started.";
				case SyncingStatus.Syncing:
					// An empty or blank table name gives "Syncing table ''.".
					return string.Format("Syncing table '{0}'.", !string.IsNullOrWhiteSpace(_syncingTableName) ? _syncingTableName : string.Empty);
				case SyncingStatus.SyncedSuccessfully:
					return string.Format("Table '{0}' synced sucessfully.", !string.IsNullOrWhiteSpace(_syncingTableName) ? _syncingTableName : string.Empty);
				case SyncingStatus.SyncingFailed:
					return string.Format("Failed to sync table '{0}'.", !string.IsNullOrWhiteSpace(_syncingTableName) ? _syncingTableName : string.Empty);
				default:
					return "Syncing table completed.";
			}
		}

		/// <summary>
		/// Assigns through the TableList setter, so bindings see the new collection after
		/// CleanupTableList nulled the field.
		/// </summary>
		private void InitialiseTableList()
		{
			if (_tableList == null)
			{
				TableList = new SpecialisedObservableCollection<SQLTableRowItem>(NavigationContext);
			}
		}

		/// <summary>
		/// Reads the summary script's columns by position: 0 table name, 1 row count, 2
		/// deleted-flag column, 3 primary key column, 5 pending count. The `as Int32?` casts give
		/// null for DBNull or any non-int value.
		/// </summary>
		private SQLTableRowItem TransformToSQLTableRowItem(DataRow row)
		{
			SQLTableRowItem item = new SQLTableRowItem(NavigationContext);
			item.TableName = row[0] as string;
			item.RowCount = row[1] as Int32?;
			item.DeletedColumnName = row[2] as string;
			item.PrimaryKeyColumn = row[3] as string;
			item.PendingRowCount = row[5] as Int32?;
			return item;
		}

		private void OpenConnection()
		{
			InitialiseLocalDatabaseConnector();
			if (_localDatabaseConnector != null)
			{
				_localDatabaseConnector.OpenConnection();
			}
		}

		/// <summary>
		/// The connector is reused until Refresh or Cleanup drops it, and captures the
		/// configuration and name current at creation.
		/// </summary>
		private void InitialiseLocalDatabaseConnector()
		{
			if (_localDatabaseConnector == null)
			{
				_localDatabaseConnector = new DatabaseConnector(_databaseConfiguration, _databaseName);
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
		/// Runs the first statement of the script file. Returns null when there is no connector,
		/// the script is empty or blank, or the query throws a SqlException; the reader stays bound
		/// to the open connection, so it must be consumed before CloseConnection.
		/// </summary>
		private async Task<IDataReader> GetDBListThroughScript()
		{
			IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("GetSummaryTablesList.sql");
			IDataReader reader = null;
			if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any()
				&& !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
			{
				using (SqlCommand cmd = new SqlCommand(commandStrings.FirstOrDefault(), _localDatabaseConnector.Connection))
				{
					try
					{
						AddIsBusy();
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
		/// A null parameter keeps the previous name and configuration.
		/// </summary>
		private void ExtractParameters(VesDatabaseMaintainerListDetailResponseViewModel parameter)
		{
			if (parameter != null)
			{
				_databaseName = parameter.VddDatabaseName;
				_databaseConfiguration = parameter.DatabaseConfiguration;
			}
		}

		private bool CanMergeToOffice()
		{
			return true;
		}

		/// <summary>
		/// Opens the merge-records dialog with this tab's ID as parent and the vessel id of the
		/// current Parameter; nothing happens while Parameter is null.
		/// </summary>
		private void MergeToOffice()
		{
			if (Parameter != null)
			{
				MarineMaintenanceParameter parameter = new MarineMaintenanceParameter
				{
					ParentId = ID,
					DatabaseConfiguration = _databaseConfiguration,
					VesselId = Parameter.Ves_Id,
					DatabaseName = _databaseName
				};
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToMergePMSRecordsDialogView(NavigationContext, parameter);
			}
		}

		private void OnSelectedTableChanged()
		{
			RaiseCommandChanges();
		}
		private void RaiseCommandChanges()
		{
			if (_mergeCommand != null)
			{
				MergeCommand.RaiseCanExecuteChanged();
			}
		}


		private bool CanMerge()
		{
			return _selectedTable != null;
		}

		/// <summary>
		/// The script text is a format string whose {0}, {1} and {2} take the selected table's
		/// name, primary key column and deleted-flag column; with no selection the command text
		/// stays empty.
		/// </summary>
		private async Task<IDataReader> GetTableRowsThroughScript()
		{
			IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("GetTableRows.sql");
			IDataReader reader = null;
			if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any()
				&& !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
			{
				string command = string.Empty;
				if (_selectedTable != null)
				{
					command = string.Format(commandStrings.FirstOrDefault(), _selectedTable.TableName, _selectedTable.PrimaryKeyColumn, _selectedTable.DeletedColumnName);
				}
				using (SqlCommand cmd = new SqlCommand(command, _localDatabaseConnector.Connection))
				{
					try
					{
						AddIsBusy();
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
		/// Keeps the previous name when nothing is selected, which lets the call from
		/// GetSummaryTablesListAsync continue the same table.
		/// </summary>
		private void Merge()
		{
			_syncingTableName = _selectedTable != null ? _selectedTable.TableName : _syncingTableName;
			Task task = MergeAsync();
		}

		/// <summary>
		/// Order matters: the rows are loaded into a DataTable before CloseConnection, because the
		/// reader reads through that connection.
		/// </summary>
		private async Task MergeAsync()
		{
			// Reselects by name on the rebuilt list; false means the table is gone, which ends the
			// loop as a success.
			bool canStartSyncing = SelectFirstTable(_syncingTableName);
			if (!canStartSyncing)
			{
				SetSyncStatus(SyncingStatus.SyncedSuccessfully);
				return;
			}
			SetSyncStatus(SyncingStatus.Syncing);
			OpenConnection();
			// A null reader means the script or query failed, so the round stops with a failed
			// status.
			IDataReader reader = await GetTableRowsThroughScript();
			if (reader == null)
			{
				CloseConnection();
				SetSyncStatus(SyncingStatus.SyncingFailed);
				return;
			}
			DataTable table = new DataTable();
			table.Load(reader);
			string jsonString = DataTableToJSONWithStringBuilder(table);
			// Safe to use _selectedTable inside CreateDataTable here, since SelectFirstTable
			// returned true above.
			DataTable primaryKeysTable = CreateDataTable(table);
			CloseConnection();
			await MergeDataToServer(jsonString, primaryKeysTable);
		}

		private async Task<IDataReader> UpdateRecordsThroughScript(DataTable table)
		{
			IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("UpdateOldRecordsPrimaryKeys.sql");
			IDataReader reader = null;
			if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any()
				&& !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
			{
				string command = string.Empty;
				if (_selectedTable != null)
				{
					command = commandStrings.FirstOrDefault();
				}
				using (SqlCommand cmd = new SqlCommand(command, _localDatabaseConnector.Connection))
				{
					cmd.Parameters.Clear();

					SqlParameter parameter = new SqlParameter("@primaryTable", table);
					parameter.SqlDbType = SqlDbType.Structured;
					parameter.TypeName = "dbo.PrimaryTable";
					cmd.Parameters.Add(parameter);
					try
					{
						AddIsBusy();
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
		/// Unlike the overload below, this one goes through the SelectedTable setter, so change
		/// notification and command refresh happen.
		/// </summary>
		private void SelectFirstTable()
		{
			if (_tableList != null)
			{
				SelectedTable = _tableList.FirstOrDefault();
			}
		}

		private bool SelectFirstTable(string syncingTableName)
		{
			// Writes the field directly, so no property change is raised and MergeCommand is not
			// re-evaluated.
			if (_tableList != null && _tableList.Any(t => t.TableName == syncingTableName))
			{
				_selectedTable = _tableList.FirstOrDefault(t => t.TableName == syncingTableName);
			}
			else
			{
				_selectedTable = null;
			}
			return _selectedTable != null;
		}

		/// <summary>
		/// Cancels any previous request token before creating a new one. A table with zero rows
		/// gives empty JSON and thus a null request, so it ends as failed, as does a cancelled
		/// request or an empty response.
		/// </summary>
		private async Task MergeDataToServer(string jsonString, DataTable dataTable)
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			MergeDataRequest request = GetRequest(jsonString);
			List<MergeDataResponse> response = null;
			try
			{
				if(request != null)
				{
					response = await VMService.DataService.SSMarinePMSBuilderAPI.MergeData(request, token);
				}
				
			}
			catch (OperationCanceledException)
			{
				// do nothing
			}
			finally
			{
				RemoveIsBusy();
			}
			if (response != null && response.Any())
			{
				await UpdateDBTable(response, dataTable);
			}
			else
			{
				SetSyncStatus(SyncingStatus.SyncingFailed);
			}
		}

		/// <summary>
		/// The server's delete is asked for only when the key update returned a reader and the
		/// number of locally marked rows equals the response count; for example 3 response items
		/// with 3 rows updated continue, while 2 fail. If no item carries a key, GetPrimaryKeys
		/// throws and the rest of this method does not run.
		/// </summary>
		private async Task UpdateDBTable(List<MergeDataResponse> response, DataTable dataTable)
		{
			OpenConnection();
			int rowsAffected = 0;
			string primaryKeys = GetPrimaryKeys(response);
			if (_selectedTable != null)
			{
				rowsAffected = await RunUpdateTableScriptAsync(_selectedTable.TableName, _selectedTable.PrimaryKeyColumn, primaryKeys);
			}
			IDataReader responseReader = await UpdateRecordsThroughScript(dataTable);
			CloseConnection();
			UpdateResponse<bool> deleteResponse = null;
			if (response != null && response.Any() && responseReader != null && rowsAffected == response.Count())
			{
				deleteResponse = await DeletePMSRecords(response.Select(x => x.PrimaryKey).ToList());
			}
			// Count() includes items with blank keys, while the key list passed to the update
			// skips them.
			if (rowsAffected == response.Count() && deleteResponse != null && deleteResponse.Result)
			{
				await GetSummaryTablesListAsync();
			}
			else
			{
				SetSyncStatus(SyncingStatus.SyncingFailed);
			}
		}

		/// <summary>
		/// Returns null when the request cannot be built or the call is cancelled; UpdateDBTable
		/// treats null as failure.
		/// </summary>
		private async Task<UpdateResponse<bool>> DeletePMSRecords(List<string> primaryKeys)
		{
			AddIsBusy();
			ReleaseCurrentCancelationToken();
			CancellationToken token = CreateCurrentCancelationToken();
			DeletePMSRecordsRequest request = GetDeletePMSRecordsRequest(primaryKeys);
			UpdateResponse<bool> result = null;
			try
			{
				if(request != null)
				{
					result = await VMService.DataService.SSMarinePMSBuilderAPI.DeletePMSRecords(request, token);
				}
				
			}
			catch (OperationCanceledException)
			{
				// do nothing
			}
			finally
			{
				RemoveIsBusy();
			}
			return result;
		}

		/// <summary>
		/// Null for no selection or an empty key list, which leaves DeletePMSRecords returning
		/// null.
		/// </summary>
		private DeletePMSRecordsRequest GetDeletePMSRecordsRequest(List<string> primaryKeys)
		{
			if (_selectedTable != null && primaryKeys != null && primaryKeys.Any())
			{
				return new DeletePMSRecordsRequest
				{
					PrimaryKeyField = _selectedTable.PrimaryKeyColumn,
					DeleteFieldName = _selectedTable.DeletedColumnName,
					TableName = _selectedTable.TableName,
					PrimaryKeys = primaryKeys
				};
			}
			return null;
		}

		/// <summary>
		/// Quotes are doubled twice over; for keys A and O'B the result is ''A'',''O''''B'' once
		/// the trailing comma is removed.
		/// </summary>
		private string GetPrimaryKeys(List<MergeDataResponse> response)
		{
			if (response == null || !response.Any(r => !string.IsNullOrWhiteSpace(r.PrimaryKey)))
			{
				throw new ArgumentNullException();
			}
			string primaryKeys = string.Empty;
			response.Where(r => !string.IsNullOrWhiteSpace(r.PrimaryKey)).ToList().ForEach(r =>
			{
				primaryKeys = primaryKeys + "''" + r.PrimaryKey.Replace("'", "''''") + "'',";
			});
			// The check above guarantees at least one key, so the string ends with a comma that
			// can be removed.
			int lastcommaPosition = primaryKeys.Length;
			primaryKeys = primaryKeys.Remove(lastcommaPosition - 1);
			return primaryKeys;
		}

		/// <summary>
		/// The script's {0}, {1} and {2} take the table name, key column and the key list from
		/// GetPrimaryKeys; the result is the affected row count, or 0 when the script is missing or
		/// the command throws a SqlException.
		/// </summary>
		private async Task<int> RunUpdateTableScriptAsync(string tableName, string primaryKeyColumn, string primaryKeys)
		{
			IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("UpdateIsCopiedFlag.sql");
			int rowsAffected = 0;
			if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any()
				&& !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
			{
				string command = string.Empty;
				if (_selectedTable != null)
				{
					command = string.Format(commandStrings.FirstOrDefault(), tableName, primaryKeyColumn, primaryKeys);
				}
				using (SqlCommand cmd = new SqlCommand(command, _localDatabaseConnector.Connection))
				{
					try
					{
						AddIsBusy();
						rowsAffected = await cmd.ExecuteNonQueryAsync();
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
			return rowsAffected;
		}

		/// <summary>
		/// Null when the JSON is empty or blank or nothing is selected, which MergeDataToServer
		/// treats as nothing to send.
		/// </summary>
		private MergeDataRequest GetRequest(string jsonString)
		{
			if (!string.IsNullOrWhiteSpace(jsonString) && _selectedTable != null)
			{
				return new MergeDataRequest
				{
					JsonString = jsonString,
					PrimaryKeyField = _selectedTable.PrimaryKeyColumn,
					TableName = _selectedTable.TableName
				};
			}
			return null;
		}

		/// <summary>
		/// Every value is written as a JSON string, DBNull becoming "". An empty table yields an
		/// empty string, not "[]".
		/// </summary>
		public string DataTableToJSONWithStringBuilder(DataTable table)
		{
			StringBuilder JSONString = new StringBuilder();
			if (table.Rows.Count > 0)
			{
				JSONString.Append("[");
				for (int i = 0; i < table.Rows.Count; i++)
				{
					JSONString.Append("{");
					for (int j = 0; j < table.Columns.Count; j++)
					{
						string key = GetText(table.Columns[j].ColumnName.ToString());
						string value = GetText(table.Rows[i][j].ToString());
						// For the QR code image column a byte array is written as space-separated
						// decimal bytes; for example bytes 1 and 255 become "1 255".
						if (table.Columns[j].ColumnName.ToString() == "VIV_QRCodeImage" && !string.IsNullOrWhiteSpace(table.Rows[i][j].ToString()))
						{
							if (table.Rows[i][j] is byte[] records)
							{
								value = string.Join(" ", records);
							}
						}
						if (j < table.Columns.Count - 1 || j == table.Columns.Count - 1)
						{
							JSONString.Append("\"" + key + "\":\"" + value + "\"");
							if (j < table.Columns.Count - 1)
							{
								JSONString.Append(",");
							}
						}
					}
					JSONString.Append("}");
					if (i != table.Rows.Count - 1)
					{
						JSONString.Append(",");
					}
				}
				JSONString.Append("]");
			}
			return JSONString.ToString();
		}

		/// <summary>
		/// Builds one key row per source row: table name, key column, the value of the column named
		/// like the selected key column, and the value of OFF_Rec_ID. A source row lacking either
		/// column leaves that cell DBNull.
		/// </summary>
		private DataTable CreateDataTable(DataTable table)
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(GetDataColumn("TableName"));
			dataTable.Columns.Add(GetDataColumn("PrimaryKeyColumn"));
			dataTable.Columns.Add(GetDataColumn("PrimaryKeyId"));
			dataTable.Columns.Add(GetDataColumn("OfficeRecId"));
			string primaryKeyColumnName = _selectedTable.PrimaryKeyColumn;
			for (int i = 0; i < table.Rows.Count; i++)
			{
				DataRow row = dataTable.NewRow();
				row[0] = _selectedTable.TableName;
				row[1] = _selectedTable.PrimaryKeyColumn;
				for (int j = 0; j < table.Columns.Count; j++)
				{
					// Names are compared after GetText escaping, which leaves plain column names
					// unchanged.
					string key = GetText(table.Columns[j].ColumnName.ToString());
					if (key == primaryKeyColumnName)
					{
						string value = GetText(table.Rows[i][j].ToString());
						row[2] = value;
					}
					if (key == "OFF_Rec_ID")
					{
						string value = GetText(table.Rows[i][j].ToString());
						row[3] = value;
					}
				}
				dataTable.Rows.Add(row);
			}
			return dataTable;
		}

		private DataColumn GetDataColumn(string columnName)
		{
			DataColumn column = new DataColumn();
			column.ColumnName = columnName;
			column.DataType = typeof(string);
			return column;
		}

		private string GetText(string source)
		{
			if (!string.IsNullOrEmpty(source))
			{
				if (source.Contains(@"\"))
				{
					source = source.Replace(@"\", @"\\");
				}
				if (source.Contains(Environment.NewLine))
				{
					source = source.Replace(Environment.NewLine, @"\r\n");
				}
				if (source.Contains(@""""))
				{
					source = source.Replace(@"""", @"\""");
				}
				source = System.Text.RegularExpressions.Regex.Replace(source, @"[\x00-\x1f]", c => @"\u" + ((int)c.Value[0]).ToString("x4"));
			}
			return source;
		}
		#endregion

		#region Cleanup

		/// <summary>
		/// Nulls the field without notification; InitialiseTableList then raises the change through
		/// the setter.
		/// </summary>
		private void CleanupTableList()
		{
			if (_tableList != null)
			{
				_tableList.Cleanup();
				_tableList = null;
			}
		}

		/// <summary>
		/// Releases the connector and drops both commands before the base cleanup; the command
		/// getters rebuild them if read again.
		/// </summary>
		public override void Cleanup()
		{
			if(_localDatabaseConnector != null)
			{
				_localDatabaseConnector.Cleanup();
				_localDatabaseConnector = null;
			}
			_mergeCommand = null;
			_mergeToOfficeCommand = null;
			base.Cleanup();
		}
		/// <summary>
		/// Unlike Cleanup, this keeps the commands, so the tab stays usable after Refresh.
		/// </summary>
		private void CleanupLocalDatabaseConnector()
		{
			if (_localDatabaseConnector != null)
			{
				_localDatabaseConnector.Cleanup();
				_localDatabaseConnector = null;
			}
		}
		#endregion
	}
}
