/*
 * Shows the jobs from a local SQL database as one tab of the PMS record merge dialog, and records
 * which office job each local job should merge into. Refresh opens a connector on the database
 * name given at construction, runs the GetLocalDBJobs.sql script and rebuilds JobList from the
 * returned rows. MergeJobsCommand opens a job-merge dialog for the selected job's system area and
 * passes this tab's ID as ParentId. The reply comes back through the Messenger registration keyed
 * on that same ID and is written onto SelectedJob. GetItems and IsTabDirty then report the jobs
 * that have been given a merge target.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Threading.Tasks;
	using GalaSoft.MvvmLight.Command;
	using GalaSoft.MvvmLight.Messaging;

	using EvraTo.Framework.Common.Model.PMSBuilder;
	using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
	using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
	using EvraTo.Framework.Common.Module.Patterns.Tabs;
	using EvraTo.Framework.Common.Services;
	using EvraTo.Framework.Common.ViewModel;		
	using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

	public class MergePMSRecordsJobsTabViewModel : TabItemViewModel<List<VesselDatabaseConfigurationResponse>>
	{
		#region Fields
		/// <summary>
		/// Invoked after every message handled by MergeJobData, so an owner can react to a changed
		/// merge mapping; it is null when nothing is attached and after Cleanup.
		/// </summary>
		public Action ExternalChanges;

		private string _vesselId;
		private string _databaseName;

		/// <summary>
		/// Created on the first Refresh and reused afterwards, so a later Refresh keeps the
		/// connector built the first time.
		/// </summary>
		private DatabaseConnector _localDatabaseConnector;

		private SpecialisedObservableCollection<SQLJobDatabaseItemViewModel> _jobList;
		private SQLJobDatabaseItemViewModel _selectedJob;

		private RelayCommand _mergeJobsCommand;
		#endregion

		#region Public Properties
		public SpecialisedObservableCollection<SQLJobDatabaseItemViewModel> JobList
		{
			get { return _jobList; }
			set { Set(() => JobList, ref _jobList, value); }
		}

		public SQLJobDatabaseItemViewModel SelectedJob
		{
			get { return _selectedJob; }
			set
			{
				// Set returns false when the same job is selected again, so command state is
				// re-evaluated only on a real change; CanMergeJobs depends on this value.
				if (Set(() => SelectedJob, ref _selectedJob, value))
				{
					RaiseCommandChanged();
				}

			}
		}

		public RelayCommand MergeJobsCommand => _mergeJobsCommand
			?? (_mergeJobsCommand = new RelayCommand(MergeJobs, CanMergeJobs));
		#endregion

		#region Constructors

		public MergePMSRecordsJobsTabViewModel(INavigationContext context, string vesselId, string databaseName)
			: base(context, "JOB", true, true)
		{
			// The token is this tab's ID, the same value MergeJobs passes as ParentId, so replies
			// sent on that token reach MergeJobData.
			Messenger.Default.Register<object>(this, ID, MergeJobData);

			_vesselId = vesselId;
			_databaseName = databaseName;
		}

		/// <summary>
		/// Parameterless constructor for the designer: it uses a design navigation context and
		/// fills JobList with one sample job only in design mode, leaving everything empty at run
		/// time.
		/// </summary>
		public MergePMSRecordsJobsTabViewModel()
			: base(Framework.Common.Services.Default.NavigationContext.DesignContext(),"JOB", true, true)
		{
			if (IsInDesignMode)
			{
				AddDummyData();
			}
		}
		#endregion

		#region Public Methods

		public override void Refresh(List<VesselDatabaseConfigurationResponse> parameter)
		{
			InitialiseLocalDatabaseConnector();
			// The task is not awaited, so Refresh returns before the rows are loaded, and JobList
			// is replaced later when the query completes.
			var task = GetJobDatabaseListAsync();
		}

		public List<PMSRecordUpdateItem> GetItems()
		{
			var items = new List<PMSRecordUpdateItem>();

			if (_jobList != null && _jobList.Any(c => c.IsDirty))
			{
				// Each dirty job becomes one update item carrying its local JobId and the chosen
				// MergeJobId, and clean jobs are skipped. An empty list results when nothing is
				// dirty or the list was never loaded.
				_jobList.Where(c => c.IsDirty).ToList().ForEach(c => items.Add(new PMSRecordUpdateItem("PPMJob", c.JobId, c.MergeJobId, "PJB_ID")));
			}
			return items;
		}

		#endregion

		#region Private Methods

		private void InitialiseLocalDatabaseConnector()
		{
			if(_localDatabaseConnector == null)
			{
				_localDatabaseConnector = new DatabaseConnector(Parameter, _databaseName);
			}
		}

		#region Merge Command

		private bool CanMergeJobs()
		{
			return (SelectedJob != null);
		}

		private void MergeJobs()
		{
			MarineMaintenanceParameter parameter = null;
			// All three values are required; if any is blank, parameter stays null and no dialog
			// opens, even though CanMergeJobs enabled the command.
			if (!string.IsNullOrWhiteSpace(_vesselId) && SelectedJob != null && !string.IsNullOrWhiteSpace(SelectedJob.SystemAreaId))
			{
				parameter = new MarineMaintenanceParameter
				{
					VesselId = _vesselId,
					ParentId = ID,
					SystemAreaId = SelectedJob.SystemAreaId
				};
			}

			if (parameter != null)
			{
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToMergePMSRecordsMergeJobDialogView(NavigationContext, parameter);
			}
		}

		#endregion

		#region SQL Methods

		private async Task GetJobDatabaseListAsync()
		{
			// OpenConnection and CloseConnection do nothing when the connector is null; in that
			// case GetJobListThroughScript returns null and the current list is kept.
			OpenConnection();
			var reader = await GetJobListThroughScript();
			AddSQLReaderToJobList(reader);
			CloseConnection();
		}

		private void OpenConnection()
		{
			if(_localDatabaseConnector != null)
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

		private async Task<IDataReader> GetJobListThroughScript()
		{
			var commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation("GetLocalDBJobs.sql");
			IDataReader reader = null;
			// Only the first command string of the script is executed; a missing connector, no
			// strings, or a blank first entry all lead to a null reader.
			if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any() && !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
			{
				using (SqlCommand cmd = new SqlCommand(commandStrings.FirstOrDefault(), _localDatabaseConnector.Connection))
				{
					// The busy marker is removed in finally, so it stays balanced whether the
					// query succeeds or throws.
					AddIsBusy();
					try
					{
						// A SqlException leaves reader null, which AddSQLReaderToJobList treats as
						// nothing to load.
						reader = await cmd.ExecuteReaderAsync();
					}
					catch (SqlException)
					{
						// DO NOTHING - THE CONNECTION/QUERY/SCRIPT WAS INTERRUPTED
					}
					finally
					{
						RemoveIsBusy();
					}
				}
			}
			return reader;
		}

		private void AddSQLReaderToJobList(IDataReader reader)
		{
			// A null reader leaves the existing list untouched rather than clearing it.
			if (reader == null) return;
			// The old collection is cleaned up and dropped, and then a fresh one is assigned
			// through JobList, so the view sees a single property change for the replacement.
			CleanupJobList();
			InitialiseJobList();
			DataTable dt = new DataTable();
			// DataTable.Load reads the whole result set into memory before any row is mapped.
			dt.Load(reader);
			var result = dt.AsEnumerable();
			if (result != null && result.Any() && _jobList != null)
			{
				result.ToList().ForEach(r => _jobList.Add(TransformToSQLTableRowItem(r)));
			}
		}

		private void InitialiseJobList()
		{
			JobList = new SpecialisedObservableCollection<SQLJobDatabaseItemViewModel>(NavigationContext);
		}

		private SQLJobDatabaseItemViewModel TransformToSQLTableRowItem(DataRow row)
		{
			var contract = new Framework.Common.Module.ViewModel.Data.SQLJobDatabaseContract();
			contract.JobId = row[0] as string;
			contract.JobName = row[1] as string;
			contract.JobType = row[2] as string;
			contract.JobIntervalType = row[3] as string;
			contract.SystemArea = row[4] as string;
			contract.SystemAreaId = row[5] as string;
			contract.JobCode = row[6] as string;
			contract.CalenderBasedCounter = row[7] as string;
			contract.CalenderType = row[8] as string;
			contract.RunningHoursCounter = row[9] as string;
			contract.RunningHoursToRangeCounter = row[10] as string;
			contract.EventCounter = row[11] as string;
			contract.RevolutionCounter = row[12] as string;
			contract.IsCritical = row[13] as bool?;
			contract.MappedComponentCount = row[14] as int?;
			contract.MlaIndicationTypeId = row[15] as string;
			contract.MlaIndicationType = row[16] as string;
			contract.JsaRequired = row[17] as bool?;
			contract.JsaPermit = row[18] as bool?;
			contract.CalendarRangeToValue = row[19] as int?;
			contract.JobIntervalTypeId = row[20] as string;

			return new SQLJobDatabaseItemViewModel(contract, NavigationContext);
		}

		#endregion

		private void AddDummyData()
		{
			InitialiseJobList();
			JobList.Add(new SQLJobDatabaseItemViewModel(
					new Framework.Common.Module.ViewModel.Data.SQLJobDatabaseContract
					{
						JobId = "SWMO00000492",
						JobName = "3 way raw liquid valve inspection",
						JobType = "INS",
						JobIntervalType = "Calendar Based",
						SystemArea = "Fuel Oil Purifiers",
						SystemAreaId = "GLAS00000577",
						JobCode = "dummy job code",
						CalenderBasedCounter = "1",
						CalenderType = "M",
						RunningHoursCounter = "dummy running hours counter",
						RunningHoursToRangeCounter = "dummy running hours to range counter",
						EventCounter = "dummy event counter",
						RevolutionCounter = "dummy revolutioncounter",
						IsCritical = true,
						MappedComponentCount = 2,
						MlaIndicationTypeId = "dummy mlaindicationtypeid",
						MlaIndicationType = "dummy mlaindicationtype",
						JsaRequired = true,
						JsaPermit = true,
						CalendarRangeToValue = 17,
						JobIntervalTypeId = "GLAS00000012"
					},
						NavigationContext
			));

		}

		private void RaiseCommandChanged()
		{
			// MergeJobsCommand creates the command lazily, so until the view first reads it there
			// is nothing to notify.
			if (_mergeJobsCommand != null)
			{
				_mergeJobsCommand.RaiseCanExecuteChanged();
			}
		}

		#region Messaging

		private void MergeJobData(object obj)
		{
			// Messages of any other type change no job, but ExternalChanges is still raised below.
			if (obj != null && obj is OfficeJobsOnSystemAreaResponseViewModel)
			{
				if (SelectedJob != null)
				{
					// The reply is written to whichever job is selected when it arrives, which is
					// not necessarily the job the dialog was opened for.
					SelectedJob.MergeJobId = (obj as OfficeJobsOnSystemAreaResponseViewModel).JobId;
					SelectedJob.MergeJobName = (obj as OfficeJobsOnSystemAreaResponseViewModel).JobName;
				}
			}
			RaiseExternalChanges();
		}

		#endregion

		#region External Notifications

		private void RaiseExternalChanges()
		{
			if (ExternalChanges != null)
			{
				ExternalChanges.Invoke();
			}
		}

		#endregion

		#region Validation
		public bool IsTabDirty()
		{
			return (_jobList != null && _jobList.Any(j => j.IsDirty));
		}
		#endregion

		#region Cleanup
		/// <summary>
		/// Clears the backing field directly without raising a property change; its one caller
		/// follows it with InitialiseJobList.
		/// </summary>
		private void CleanupJobList()
		{
			if (_jobList != null)
			{
				_jobList.Cleanup();
				_jobList = null;
			}
		}

		public override void Cleanup()
		{
			// Unregistering first stops replies from reaching a tab whose list is being torn down.
			Messenger.Default.Unregister<object>(this, ID, MergeJobData);

			if (_localDatabaseConnector != null)
			{
				_localDatabaseConnector.Cleanup();
				_localDatabaseConnector = null;
			}

			if (_jobList != null)
			{
				_jobList.Cleanup();
				_jobList = null;
			}

			if (_selectedJob != null)
			{
				_selectedJob.Cleanup();
				_selectedJob = null;
			}

			_mergeJobsCommand = null;

			ExternalChanges = null;
			base.Cleanup();
		}
		#endregion
		#endregion
	}
}
