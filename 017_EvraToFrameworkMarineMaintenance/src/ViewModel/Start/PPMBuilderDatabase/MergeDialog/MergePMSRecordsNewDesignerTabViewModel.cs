/*
 * Loads the designers from a local SQL database into a tab titled "NEW DESIGNERS". Refresh builds
 * a DatabaseConnector once from the tab's Parameter and the database name, then starts a load. The
 * load opens the connection and runs the first command string from the GetLocalDBDesigners.sql
 * script. It then copies the rows into a DataTable, maps each row by column position to a designer
 * view model, and closes the connection. DesignerCollection is rebuilt from scratch after each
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
    public class MergePMSRecordsNewDesignerTabViewModel : TabItemViewModel<List<VesselDatabaseConfigurationResponse>>
    {
        #region Properties
        private string _vesselId;
        private string _databaseName;

        /// <summary>
        /// Created on the first Refresh and kept until Cleanup; every database step checks it for
        /// null before using it.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector = null;

        private SpecialisedObservableCollection<SQLDesignerDatabaseViewModel> _designerCollection;
        public SpecialisedObservableCollection<SQLDesignerDatabaseViewModel> DesignerCollection
        {
            get => _designerCollection;
            set => Set(() => DesignerCollection, ref _designerCollection, value);
        }
        #endregion Properties

        #region Constructor
        public MergePMSRecordsNewDesignerTabViewModel(INavigationContext context, string vesselId, string databaseName) : base(context, "NEW DESIGNERS", false)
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
            Task getDesigners = GetDesignerDatabaseListAsync();
        }

        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                // Because the connector is built only once, later refreshes reuse the Parameter
                // and database name from the first call, even if they pass a different list.
                _localDatabaseConnector = new DatabaseConnector(Parameter, _databaseName);
            }
        }

        private async Task GetDesignerDatabaseListAsync()
        {
            // Order matters here: the connection must be open before the command runs, and it is
            // closed only after DataTable.Load has read every row from the reader.
            OpenConnection();

            var reader = await GetDesignersThroughScript();

            AddSQLReaderToDesignerCollection(reader);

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

        private async Task<IDataReader> GetDesignersThroughScript()
        {
            // Only the first command string from the script is executed; any further strings are
            // ignored.
            var commandStrings = _localDatabaseConnector != null ? _localDatabaseConnector.GetCommandStringFromLocation("GetLocalDBDesigners.sql") : null;
            IDataReader reader = null;

            // If the connector is missing, the script yields no strings, or the first string is
            // blank, the method returns a null reader and the current list stays as it is.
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

        private void AddSQLReaderToDesignerCollection(IDataReader reader)
        {
            // A null reader leaves the existing collection untouched.
            if (reader == null) return;

            // The old collection is cleaned up and nulled first, so InitialiseDesignerCollection
            // always creates a new one and raises change notification through the property setter.
            CleanupDesigners();
            InitialiseDesignerCollection();

            DataTable dataTable = new DataTable();
            // Load reads the reader to its end, so all rows are in memory before
            // GetDesignerDatabaseListAsync closes the connection.
            dataTable.Load(reader);

            EnumerableRowCollection<DataRow> rows = dataTable.AsEnumerable();

            if (rows != null && rows.Any() && _designerCollection != null)
            {
                // Rows are added in the order the query returns them; a query with no rows leaves
                // an empty but non-null collection.
                rows.ToList().ForEach(r => _designerCollection.Add(TransformToSQLTableRowItem(r)));
            }
        }

        private void InitialiseDesignerCollection()
        {
            if (_designerCollection == null)
            {
                DesignerCollection = new SpecialisedObservableCollection<SQLDesignerDatabaseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Columns are mapped by position: 0 id, 1 name, 2 active flag, 3 updater id, 4 updater
        /// name, 5 updated-on. A column whose value is not a string gives null through as; for
        /// example, a numeric id in column 0 becomes null. Column 2 must hold a value that
        /// Convert.ToBoolean accepts.
        /// </summary>
        private SQLDesignerDatabaseViewModel TransformToSQLTableRowItem(DataRow row)
        {
            var model = new SQLDesignerDatabaseContract();

            model.DesignerId = row[0] as string;
            model.DesignerName = row[1] as string;
            model.IsActive = Convert.ToBoolean(row[2]);
            model.UpdatedById = row[3] as string;
            model.UpdatedBy = row[4] as string;
            // A DBNull or non-date value yields null rather than an exception.
            model.UpdatedOn = row[5] as DateTime?;

            return new SQLDesignerDatabaseViewModel(model, NavigationContext);
        }

        private void CleanupDesigners()
        {
            if (_designerCollection != null)
            {
                _designerCollection.Cleanup();
                _designerCollection = null;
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
