/*
 * Loads the makers from a local SQL database into a tab titled "NEW MAKERS". Refresh builds a
 * DatabaseConnector once from the tab's Parameter and the database name, then starts a load. The
 * load opens the connection and runs the first command string of the GetLocalDBMakers.sql script.
 * It then copies the rows into a DataTable, maps each row by column position to a maker view
 * model, and closes the connection. MakerDetailsList is rebuilt from scratch after each query that
 * returns a reader.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
    public class MergePMSRecordsNewMakerTabViewModel : TabItemViewModel<List<VesselDatabaseConfigurationResponse>>
    {
        #region Properties
        private string _vesselId;
        private string _databaseName;

        /// <summary>
        /// Created on the first Refresh and kept until Cleanup; each database step checks it for
        /// null before using it.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector = null;

        private SpecialisedObservableCollection<SQLMakerDatabaseViewModel> _makerDetailsList;
        public SpecialisedObservableCollection<SQLMakerDatabaseViewModel> MakerDetailsList
        {
            get => _makerDetailsList;
            set => Set(() => MakerDetailsList, ref _makerDetailsList, value);
        }
        #endregion Properties

        #region Constructor
        public MergePMSRecordsNewMakerTabViewModel(INavigationContext context, string vesselId, string databaseName) : base(context, "NEW MAKERS", false)
        {
            _vesselId = vesselId;
            _databaseName = databaseName;
        }
        #endregion Constructor

        #region Methods
        public override void Refresh(List<VesselDatabaseConfigurationResponse> parameter)
        {
            InitialiseLocalDatabaseConnector();

            // The load is started but not awaited, so Refresh returns while the query may still be
            // running.
            Task getMake = GetMakerDatabaseListAsync();
        }

        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                // Because the connector is built only once, later refreshes keep using the
                // Parameter and database name from the first call.
                _localDatabaseConnector = new DatabaseConnector(Parameter, _databaseName);
            }
        }

        private async Task GetMakerDatabaseListAsync()
        {
            // The connection has to be open before the command executes, and it is closed only
            // after AddSQLReaderToMakers has loaded every row.
            OpenConnection();

            var reader = await GetMakersThroughScript();

            AddSQLReaderToMakers(reader);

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

        private async Task<IDataReader> GetMakersThroughScript()
        {
            // Only the first command string from the script is run; any others are ignored.
            var commandStrings = _localDatabaseConnector != null ? _localDatabaseConnector.GetCommandStringFromLocation("GetLocalDBMakers.sql") : null;
            IDataReader reader = null;

            // If the connector is missing, the script gives no strings, or the first string is
            // blank, a null reader is returned and the current list stays as it is.
            if (_localDatabaseConnector != null && commandStrings != null && commandStrings.Any() && !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                using (SqlCommand cmd = new SqlCommand(commandStrings.FirstOrDefault(), _localDatabaseConnector.Connection))
                {
                    AddIsBusy();
                    reader = await cmd.ExecuteReaderAsync();
                    RemoveIsBusy();
                }
            }

            return reader;
        }

        private void AddSQLReaderToMakers(IDataReader reader)
        {
            // A null reader keeps the previous maker list.
            if (reader == null) return;

            // The old list is cleaned up and nulled, so InitialiseMakersCollection always builds a
            // new one through the property setter, which notifies bindings.
            CleanupMakers();
            InitialiseMakersCollection();

            DataTable dataTable = new DataTable();
            // Load consumes the whole reader, so the rows stay available after the connection is
            // closed.
            dataTable.Load(reader);

            EnumerableRowCollection<DataRow> rows = dataTable.AsEnumerable();

            if (rows != null && rows.Any() && _makerDetailsList != null)
            {
                // Rows are added in query order; an empty result leaves an empty but non-null
                // list.
                rows.ToList().ForEach(r => _makerDetailsList.Add(TransformToSQLTableRowItem(r)));
            }
        }

        private void InitialiseMakersCollection()
        {
            if (_makerDetailsList == null)
            {
                MakerDetailsList = new SpecialisedObservableCollection<SQLMakerDatabaseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Columns are mapped by position: 0 id, 1 name, 2 CntId, 3 country name, 4 telephone, 5
        /// mobile, 6 email, 7 active flag. Any column in 0 to 6 that does not hold a string becomes
        /// null through as. Column 7 must hold a value that Convert.ToBoolean accepts.
        /// </summary>
        private SQLMakerDatabaseViewModel TransformToSQLTableRowItem(DataRow row)
        {
            var model = new SQLMakerDatabaseContract();

            model.MakerId = row[0] as string;
            model.MakerName = row[1] as string;
            model.CntId = row[2] as string;
            model.CountryName = row[3] as string;
            model.Telephone = row[4] as string;
            model.Mobile = row[5] as string;
            model.Email = row[6] as string;
            model.IsActive = Convert.ToBoolean(row[7]);
           
            return new SQLMakerDatabaseViewModel(model, NavigationContext);
        }

        private void CleanupMakers()
        {
            if (_makerDetailsList != null)
            {
                _makerDetailsList.Cleanup();
                _makerDetailsList = null;
            }
        }

        /// <summary>
        /// The connector is cleaned up and cleared before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.Cleanup();
                _localDatabaseConnector = null;
            }

            base.Cleanup();
        }
        #endregion Methods
    }
}
