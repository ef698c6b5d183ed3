/*
 * Loads the models from a local SQL database into a tab titled "NEW MODELS". Refresh builds a
 * DatabaseConnector once from the tab's Parameter and the database name, then starts a load. The
 * load opens the connection and runs the first command string of the GetLocalDBModels.sql script.
 * It then copies the rows into a DataTable, maps each row by column position to a model view
 * model, and closes the connection. ModelDetailsList is replaced with a new collection after each
 * query that returns a reader.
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
    public class MergePMSRecordsNewModelsTabViewModel : TabItemViewModel<List<VesselDatabaseConfigurationResponse>>
    {
        #region Properties
        private string _vesselId;
        private string _databaseName;

        /// <summary>
        /// Created on the first Refresh and kept until Cleanup; each database step checks it for
        /// null before using it.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector = null;

        private SpecialisedObservableCollection<SQLModelDatabaseViewModel> _modelDetailsList;
        public SpecialisedObservableCollection<SQLModelDatabaseViewModel> ModelDetailsList
        {
            get => _modelDetailsList;
            set => Set(() => ModelDetailsList, ref _modelDetailsList, value);
        }
        #endregion Properties

        #region Constructor
        public MergePMSRecordsNewModelsTabViewModel(INavigationContext context, string vesselId, string databaseName) : base(context, "NEW MODELS", false)
        {
            _vesselId = vesselId;
            _databaseName = databaseName;
        }
        #endregion Constructor

        #region Methods
        public override void Refresh(List<VesselDatabaseConfigurationResponse> parameter)
        {
            InitialiseLocalDatabaseConnector();

            // The load is started without being awaited, so Refresh returns while the query may
            // still be running.
            Task getModel = GetModelDatabaseListAsync();
        }

        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                // The connector is created once, so later refreshes reuse the first Parameter and
                // database name.
                _localDatabaseConnector = new DatabaseConnector(Parameter, _databaseName);
            }
        }

        private async Task GetModelDatabaseListAsync()
        {
            // The connection is opened before the query runs and closed only after all rows have
            // been copied into the DataTable.
            OpenConnection();

            var reader = await GetModelsThroughScript();

            AddSQLReaderToModels(reader);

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

        private async Task<IDataReader> GetModelsThroughScript()
        {
            // Only the first command string from the script is executed; any further strings are
            // ignored.
            var commandStrings = _localDatabaseConnector != null ? _localDatabaseConnector.GetCommandStringFromLocation("GetLocalDBModels.sql") : null;
            IDataReader reader = null;

            // If the connector is missing, the script has no strings, or the first string is
            // blank, a null reader is returned and the list stays as it is.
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

        private void AddSQLReaderToModels(IDataReader reader)
        {
            // A null reader keeps the previous model list.
            if (reader == null) return;

            // The old list is cleaned up and nulled, so InitialiseModelsCollection always creates
            // a new one through the notifying property setter.
            CleanupModels();
            InitialiseModelsCollection();

            DataTable dataTable = new DataTable();
            // Load reads every row before returning, which lets the connection be closed
            // afterwards.
            dataTable.Load(reader);

            EnumerableRowCollection<DataRow> rows = dataTable.AsEnumerable();

            if (rows != null && rows.Any() && _modelDetailsList != null)
            {
                // Rows are added in query order; an empty result leaves an empty but non-null
                // list.
                rows.ToList().ForEach(r => _modelDetailsList.Add(TransformToSQLTableRowItem(r)));
            }
        }

        private void InitialiseModelsCollection()
        {
            if (_modelDetailsList == null)
            {
                ModelDetailsList = new SpecialisedObservableCollection<SQLModelDatabaseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Columns are read by position: 0 id, 1 name, 2 active flag, 4 updated-by, 5 updated-on;
        /// column 3 is not read. A non-string value in columns 0, 1 or 4 becomes null, a DBNull or
        /// non-date in column 5 becomes a null date, and column 2 must hold a value that
        /// Convert.ToBoolean accepts.
        /// </summary>
        private SQLModelDatabaseViewModel TransformToSQLTableRowItem(DataRow row)
        {
            var model = new SQLModelDatabaseContract();

            model.ModelId = row[0] as string;
            model.ModelName = row[1] as string;
            model.IsActive = Convert.ToBoolean(row[2]);
            model.UpdatedBy = row[4] as string;
            model.UpdatedOn = row[5] as DateTime?;

            return new SQLModelDatabaseViewModel(model, NavigationContext);
        }

        private void CleanupModels()
        {
            if (_modelDetailsList != null)
            {
                _modelDetailsList.Cleanup();
                _modelDetailsList = null;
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
