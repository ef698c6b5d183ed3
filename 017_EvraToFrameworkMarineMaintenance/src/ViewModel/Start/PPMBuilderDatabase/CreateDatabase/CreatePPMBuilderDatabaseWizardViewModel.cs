/*
 * Drives a two-step wizard that collects a vessel and database details, saves a database request
 * through the PMS library service, and then builds the vessel database on a SQL Server in the
 * background. Refresh reads the navigation parameter into SharedData and the configuration list,
 * and CreateItems gives both steps the same SharedData instance. Finish validates that data,
 * copies it into _saveDatabaseRequest and saves it. On success it starts a BackgroundWorker that
 * runs CreateDatabaseAsync. That method restores a blank template with SMO, runs a fixed sequence
 * of stored procedures over one shared SqlConnection, saves the request after each stage as a
 * progress log, and finally backs the database up.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Timers;

using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Controls.GridView;


using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;

using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// ViewModel for wizard <see cref="CreatePPMBuilderDatabaseWizardViewModel"/>
    /// </summary>
    public class CreatePPMBuilderDatabaseWizardViewModel : WizardViewModel<VesDatabaseMaintainerDetailsResponseViewModel>
    {
        #region &Var, Pty, Ind, Evt & Cst +

        #region Private Var

        /// <summary>
        /// Token used with the MVVM Light messenger so the parent tab that opened this wizard can
        /// be told to refresh; set only by ExtractParameter.
        /// </summary>
        private string _parentID;

        /// <summary>
        /// Request built by SetSave and sent on Finish; SaveActivityLog replaces it with the object
        /// the service returns, so later stages read and update that returned object.
        /// </summary>
        private SaveVesDatabaseMaintainerRequest _saveDatabaseRequest;

        /// <summary>
        /// Server settings read from the configuration list at the start of CreateDatabaseAsync and
        /// reused for the SMO connection, the SqlConnection string and BackupDatabase.
        /// </summary>
        private string _dbServerName;
        private string _dbServerUsername;
        private string _dbServerPassword;
        /// <summary>
        /// Paths taken from configuration: the template backup file, the folder for the restored
        /// data and log files, and the backup folder that is written back to the request.
        /// </summary>
        private string _blankDBTemplatePath;
        private string _vesselDBFilePath;
        private string _vesselDBBackupPath;
        /// <summary>
        /// SMO server connection, opened once for restore and auto-growth and again, as a new
        /// instance, for the backup.
        /// </summary>
        private Server _vesselDBServer = null;
        /// <summary>
        /// Name of the new database, generated once per creation run and used for the restore,
        /// every procedure call and the backup file name.
        /// </summary>
        private string _vesselDBName;
        private String _connectionString;
        /// <summary>
        /// Single connection shared by all stored procedure calls; each Execute method opens it
        /// only if it is closed, and CreateDatabaseAsync closes it when done or on failure.
        /// </summary>
        private SqlConnection _connection = null;

        /// <summary>
        /// Name/value settings from the navigation parameter; every lookup takes the first entry
        /// with a given ConfigurationName.
        /// </summary>
        List<VesselDatabaseConfigurationResponse> _databaseConfigurations = null;

        /// <summary>
        /// Backing list for WizardSteps; rebuilt by CreateItems and emptied by Cleanup.
        /// </summary>
        private List<WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>> _wizardSteps;
        #endregion Private Var

        #region Public Property

        /// <summary>
        /// Gets or Sets <see cref="CreatePPMBuilderDatabaseWizardViewModel.WizardSteps"/>
        /// </summary>
        public List<WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>> WizardSteps
        {
            get
            {
                return _wizardSteps;
            }
            set
            {
                // Raises a property change so bound views see the rebuilt list.
                Set(() => WizardSteps, ref _wizardSteps, value);
            }
        }

        #endregion Public Property

        #region Constructor

        /// <summary>
        /// <see cref="CreatePPMBuilderDatabaseWizardViewModel"/>
        /// </summary>
        public CreatePPMBuilderDatabaseWizardViewModel()
                : base("Vessel Database", "Vessel Database", new ResourceIcon("ControlRoomGeometry"))
        {
        }

        #endregion Constructor

        #region Lifecycle Methods

        /// <summary>
        /// Reads the navigation parameter, prepares the shared data and rebuilds the wizard steps.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            // Runs first so that a MarineMaintenanceParameter can replace SharedData and load the
            // configurations before the steps are built around them.
            ExtractParameter(parameter);

            // Covers navigation without a usable parameter, so the steps never receive a null
            // SharedData.
            if (SharedData == null)
            {
                SharedData = new VesDatabaseMaintainerDetailsResponseViewModel(new VesDatabaseMaintainerDetailsResponse(), NavigationContext);
            }

            // If Shared Data is not Null
            if(SharedData != null)
            {
                // Hands the configuration list to the shared data; the list may be null when
                // ExtractParameter found no database type.
                SharedData.SetDbConfiguration(_databaseConfigurations);
            }

            // Set Title
            Title = SharedData != null ? SharedData.DatabaseType : Title;

            // Existing steps are cleaned up and replaced by a fresh set bound to the current
            // SharedData, and the wizard then starts on the first one.
            if (Steps != null)
            {
                // Clean Up 
                Steps.Cleanup();

                // Reset Steps
                Steps.AddRange(CreateItems(NavigationContext));

                // Set OnPropertyChanged - Steps
                RaisePropertyChanged(() => Steps);

                // Set the CurrentStep
                CurrentStep = Steps.FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds a new list on every call, with the vessel search step first and the details step
        /// second. Both steps receive the same SharedData object, so values entered in one are
        /// visible to the other and to Finish. Both also receive RaiseCommandChanges so they can
        /// refresh the wizard's command states.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>> CreateItems(INavigationContext navigationContext)
        {
            WizardSteps = new List<WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>>();
            WizardSteps.Add(new VesselSearchWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData));
            WizardSteps.Add(new DetailsWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData));

            return WizardSteps;
        }

        /// <summary>
        /// Saving Job
        /// </summary>
        protected async override Task Finish()
        {
            // Nothing happens when validation fails; the wizard stays open.
            if (SharedData != null && SharedData.Validate())
            {
                // Must run before the save, because it builds _saveDatabaseRequest from
                // SharedData.
                SetSave();

                // Starts as an empty response, so a cancelled save, which is swallowed below,
                // still reaches the result check instead of leaving result null.
                UpdateResponse<SaveVesDatabaseMaintainerRequest> result = new UpdateResponse<SaveVesDatabaseMaintainerRequest>();

                // Drops any previous token before taking the current one for this save.
                ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();

                // The busy indicator is removed in finally, so it clears even when the save throws
                // or is cancelled.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.PMSLibraryService.SaveVesDatabaseMaintainerDetails(_saveDatabaseRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Result != null)
                {
                    // The id returned by the service is copied onto the request that
                    // CreateDatabaseAsync keeps saving at each stage.
                    _saveDatabaseRequest.VddId = result.Result.VddId;
                    VMService.DialogService.AlertOnUI(MessageType.OK, string.Format("{0} request created successfully.", SharedData.DatabaseType));
                    // Send Message to refresh the Parent tab
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(true, _parentID);
                    // Starts database creation on a background worker and returns at once, so the
                    // window closes below while creation continues; the outcome is reported later
                    // through AlertOnUI.
                    CreateDatabase();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} request failed.", SharedData.DatabaseType));
                }

                // Clears dirty flags before CloseAfterSave, on both success and failure of the
                // save.
                PrepareCancel();

                // Close window
                CloseAfterSave();
            }
        }

        #endregion Lifecycle Methods

        #region Create Database

        /// <summary>
        /// Wraps CreateDatabaseAsync in a BackgroundWorker that is disposed in its completion
        /// handler.
        /// </summary>
        private void CreateDatabase()
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs eventArgs)
        {
            (sender as BackgroundWorker).Dispose();
        }

        private async void BackgroundWorker_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            await CreateDatabaseAsync();
        }

        private async Task CreateDatabaseAsync()
        {
            ReleaseCurrentCancelationToken();
            // Takes a fresh token for this run; the stored procedure calls and the log saves do
            // not receive it, and the log saves use CancellationToken.None.
            CancellationToken cToken = CreateCurrentCancelationToken();

            // Any exception from the steps below stops the sequence and is recorded by the catch
            // block, so the stages already logged show how far creation got. This includes a
            // missing configuration entry, whose lookup yields null before ConfigurationValue is
            // read.
            try
            {
                // Database Server Details
                _dbServerName = _databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "DBServerName").ConfigurationValue;
                _dbServerUsername = _databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "DBServerUsername").ConfigurationValue;
                _dbServerPassword = _databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "DBServerPassword").ConfigurationValue;
                // Uses a SQL login rather than Windows authentication, with the configured user
                // name and password.
                _vesselDBServer = new Server(_dbServerName);
                _vesselDBServer.ConnectionContext.LoginSecure = false;
                _vesselDBServer.ConnectionContext.Login = _dbServerUsername;
                _vesselDBServer.ConnectionContext.Password = _dbServerPassword;
                _vesselDBServer.ConnectionContext.Connect();

                // Database Name - Generate the database name from the _saveDatabaseRequest Vessel name + Vessel Id + Timestamp
                _vesselDBName = _saveDatabaseRequest.VesselName.Replace(" ", "_") + "_" + _saveDatabaseRequest.VesselId + "_" + string.Format("{0:ddMMyyyyHHmm}", DateTime.Now);

                #region Restore database from Blank Template DB

                // Restore and auto-growth both need the still-open SMO connection, which is
                // disconnected only after both have run.
                RestoreDatabase();

                EnableAutoGrowth();

                _vesselDBServer.Refresh();

                _vesselDBServer.ConnectionContext.Disconnect();

                #endregion Restore database from Blank Template DB

                // From here on each stage sets Step and then calls SaveActivityLog, so the stored
                // request records the last completed stage.
                _saveDatabaseRequest.DatabaseName = _vesselDBName;
                _saveDatabaseRequest.Step = VESDbCreationSteps.Started;

                await SaveActivityLog();

                // SQL Connection to the Restored Database
                _connectionString = new SqlConnectionStringBuilder
                {
                    DataSource = _dbServerName,
                    InitialCatalog = _vesselDBName,
                    UserID = _dbServerUsername,
                    Password = _dbServerPassword
                }.ConnectionString;
                // The connection is created closed; the first Execute method opens it.
                _connection = new SqlConnection(_connectionString);

                #region Configure Linked Server and Insert Data into User Program table and RegInfo

                // procSSFTP_VESDBGlobalDataInsert

                ExecuteGlobalDataInsertProcedure();

                // Logged only after the procedure returns; a failure skips this line and goes
                // straight to the catch block.
                _saveDatabaseRequest.Step = VESDbCreationSteps.GlobalDataInserted;
                await SaveActivityLog();

                #endregion Configure Linked Server and Insert Data into User Program table and RegInfo

                #region Insert Data into Common tables

                // procSSFTP_VESDBCommonTableDataInsert

                ExecuteCommonDataInsertProcedure();

                _saveDatabaseRequest.Step = VESDbCreationSteps.CommonDataInserted;
                await SaveActivityLog();

                #endregion Insert Data into Common tables      


                #region Insert Data for this Vessel

                // procSSFTP_VESDBTableWithVESIDDataInsert

                ExecuteTableWithVESIDDataInsertProcedure(_saveDatabaseRequest.VesselId, true);

                // The wizard's own vessel is loaded with the delete flag set to true, while
                // reference vessels below pass false.
                _saveDatabaseRequest.Step = VESDbCreationSteps.ThisVesselDataInserted;
                await SaveActivityLog();

                // procSSFTP_VESDBTableWithQueryDataInsert

                ExecuteTableWithQueryDataInsertProcedure(_saveDatabaseRequest.VesselId, true);

                _saveDatabaseRequest.Step = VESDbCreationSteps.VesselSpecificDataInserted;
                await SaveActivityLog();

                #endregion Insert Data for this Vessel

                #region Create Application userApplicationRights and Insert ApplicationRights

                // procSSFTP_VESDBUserCreation
                ExecuteUserCreationProcedure();

                _saveDatabaseRequest.Step = VESDbCreationSteps.UserDataInserted;
                await SaveActivityLog();

                #endregion Create Application userApplicationRights and Insert ApplicationRights

                #region Update Counter

                // procSSFTP_VESDBCounterUpdate
                ExecuteCounterUpdateProcedure();

                _saveDatabaseRequest.Step = VESDbCreationSteps.CounterUpdated;
                await SaveActivityLog();

                #endregion Update Counter

                #region Insert Data for Reference Vessels

                // Reference vessels are processed one at a time, each with four log saves.
                // ReferenceVesIdForLog marks which vessel a log entry belongs to and is cleared
                // after the loop.
                if (_saveDatabaseRequest.ReferenceVessels != null && _saveDatabaseRequest.ReferenceVessels.Any())
                {
                    // foreach reads ReferenceVessels once at the start, so the list being walked
                    // is the one held before the loop, even though SaveActivityLog replaces
                    // _saveDatabaseRequest inside it.
                    foreach (var refVessel in _saveDatabaseRequest.ReferenceVessels)
                    {
                        _saveDatabaseRequest.ReferenceVesIdForLog = refVessel.VesselId;

                        _saveDatabaseRequest.Step = VESDbCreationSteps.ReferenceVesselDataStarted;
                        await SaveActivityLog();

                        // procSSFTP_VESDBTableWithVESIDDataInsert

                        ExecuteTableWithVESIDDataInsertProcedure(refVessel.VesselId, false);

                        _saveDatabaseRequest.Step = VESDbCreationSteps.ReferenceVesselDataInserted;
                        await SaveActivityLog();

                        // procSSFTP_VESDBTableWithQueryDataInsert

                        ExecuteTableWithQueryDataInsertProcedure(refVessel.VesselId, false);

                        _saveDatabaseRequest.Step = VESDbCreationSteps.ReferenceVesselAllDataInserted;
                        await SaveActivityLog();
                    }

                    _saveDatabaseRequest.ReferenceVesIdForLog = null;
                }

                #endregion Insert Data for Reference Vessels

                if(_saveDatabaseRequest != null)
                {
                    // The extra user procedure runs only for the PMS builder database type,
                    // compared by its enum key value.
                    if(_saveDatabaseRequest.DatabaseTypeId == EnumsHelper.GetKeyValue(VESDatabaseTypeEnum.PMSBuilder))
                    {
                        // procSSFTP_VESDBCreatePPMBuilderUser

                        ExecutePPMBuilderUserCreationtProcedure(_saveDatabaseRequest.VesselId);
                    }
                }

                #region Backup Database

                // The backup runs after all data is in place, and the backup folder path is stored
                // on the request.
                BackupDatabase();

                _saveDatabaseRequest.DatabaseBackupPath = _vesselDBBackupPath;

                #endregion Backup Database

                // The final save marks the request completed and the step finished.
                _saveDatabaseRequest.Status = EnumsHelper.GetKeyValue(VESStatusTypeEnum.Completed);
                _saveDatabaseRequest.Step = VESDbCreationSteps.Finished;
                await SaveActivityLog();
            }
            catch (Exception ex)
            {
                // Step is set to null and the error text is stored; the save below, outside the
                // try, sends these to the service.
                _saveDatabaseRequest.Step = null;
                _saveDatabaseRequest.ExceptionOccured = true;
                _saveDatabaseRequest.ExceptionMessage = ex.Message;

                if (_connection != null)
                {
                    if (_connection.State == ConnectionState.Open)
                    {
                        _connection.Close();
                    }
                }
            }
            finally
            {
                // Closes the shared connection whatever the outcome of the sequence.
                if (_connection != null)
                {
                    if (_connection.State == ConnectionState.Open)
                    {
                        _connection.Close();
                    }
                }
            }

            // Only failures trigger an extra log save here, because a successful run has already
            // saved its Finished step.
            if(_saveDatabaseRequest.ExceptionOccured)
            {
                await SaveActivityLog();
                VMService.DialogService.AlertOnUI(MessageType.OK, string.Format("{0} database creation failed.", _saveDatabaseRequest.VesselName));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.OK, string.Format("{0} database created successfully.", _saveDatabaseRequest.VesselName));
            }
        }

        /// <summary>
        /// Saves the current request without a cancellation token and ignores a cancellation. The
        /// request is replaced only when the service returns a result, so a save with no result
        /// leaves the local request as it was.
        /// </summary>
        private async Task SaveActivityLog()
        {
            UpdateResponse<SaveVesDatabaseMaintainerRequest> logObject = null;

            try
            {
                logObject = await VMService.DataService.PMSLibraryService.SaveVesDatabaseMaintainerDetails(_saveDatabaseRequest, CancellationToken.None);
            }
            catch (OperationCanceledException)
            {
            }

            if (logObject != null && logObject.Result != null)
            {
                _saveDatabaseRequest = logObject.Result;
            }
        }

        /// <summary>
        /// Restores the blank template backup as the new database, moving its two logical files
        /// into the configured folder under names built from the new database name.
        /// </summary>
        private void RestoreDatabase()
        {
            Restore restore = new Restore();
            restore.Database = _vesselDBName;

            // The folder value is joined directly to the file name, so it must end with a path
            // separator; for a database named X the files become X_Data.mdf and X_Log.ldf in that
            // folder.
            _vesselDBFilePath = _databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "VesselDBFilePath").ConfigurationValue;

            restore.RelocateFiles.Add(new RelocateFile("VsShipSureSea_Data", _vesselDBFilePath + _vesselDBName + "_Data.mdf"));
            restore.RelocateFiles.Add(new RelocateFile("VsShipSureSea_Log", _vesselDBFilePath + _vesselDBName + "_Log.ldf"));

            restore.Action = RestoreActionType.Database;
            // The template path setting is a format string whose {0} is replaced by the request's
            // SsVersion.
            _blankDBTemplatePath = string.Format(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ShipsureBlankTemplatePath").ConfigurationValue, _saveDatabaseRequest.SsVersion);
            restore.Devices.AddDevice(_blankDBTemplatePath, DeviceType.File);
            // ReplaceDatabase overwrites any existing database with the same name, and NoRecovery
            // set to false leaves the restored database recovered and usable for the procedures
            // that follow.
            restore.ReplaceDatabase = true;
            restore.NoRecovery = false;
            restore.SqlRestore(_vesselDBServer);
        }

        /// <summary>
        /// Renames both logical files after the new database and sets their growth: 5 MB steps for
        /// data and 10 percent for the log.
        /// </summary>
        private void EnableAutoGrowth()
        {
            // Database name as a bracketed identifier and as an inner string literal, both escaped for the outer EXEC literal
            string dbIdentifier = ("[" + _vesselDBName.Replace("]", "]]") + "]").Replace("'", "''");
            // For a name A'B, the identifier becomes [A''B], which the outer EXEC literal reads as
            // [A'B]. The literal becomes A''''B, which the outer literal reduces to A''B and the
            // inner NEWNAME literal reads as A'B. A ] in the name is doubled inside the brackets
            // before the quote escaping.
            string dbLiteral = _vesselDBName.Replace("'", "''''");

            StringBuilder sqlQuery = new StringBuilder();
            // Enabling data file autogrowth
            sqlQuery.Append("EXEC('ALTER DATABASE " + dbIdentifier + " MODIFY FILE (NAME=VsShipSureSea_Data, NEWNAME=''" + dbLiteral + "_Data'', FILEGROWTH=5MB)')");
            sqlQuery.AppendLine();

            // Enabling log file autogrowth
            sqlQuery.Append("EXEC('ALTER DATABASE " + dbIdentifier + " MODIFY FILE (NAME=VsShipSureSea_Log, NEWNAME=''" + dbLiteral + "_Log'', FILEGROWTH=10%)')");

            // Both ALTER statements go out as one batch over the SMO connection, which must still
            // be open at this point.
            _vesselDBServer.ConnectionContext.ExecuteNonQuery(sqlQuery.ToString());
        }

        /// <summary>
        /// Runs the global data procedure for the wizard's vessel against the new database, passing
        /// the linked server, database name and version from SharedData.
        /// </summary>
        private void ExecuteGlobalDataInsertProcedure()
        {
            // Opens the shared connection only if it is closed, so whichever Execute method runs
            // first opens it and the rest reuse it.
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBGlobalDataInsert", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", SharedData.VesselId);
                command.Parameters.AddWithValue("@LinkedServerName", SharedData.LinkedServer);
                command.Parameters.AddWithValue("@ShipsureDBName", _vesselDBName);
                command.Parameters.AddWithValue("@DBVersion", SharedData.SsVersion);

                // The timeout in seconds comes from the ConnectionTimeOut setting; a non-numeric
                // value makes Convert.ToInt32 throw before the command runs.
                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        private void ExecuteCommonDataInsertProcedure()
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBCommonTableDataInsert", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", SharedData.VesselId);
                command.Parameters.AddWithValue("@LinkedServerName", SharedData.LinkedServer);
                command.Parameters.AddWithValue("@ShipsureDBName", _vesselDBName);
                command.Parameters.AddWithValue("@DeleteExistingDataBeforeInsert", 0);
                command.Parameters.AddWithValue("@DBVersion", SharedData.SsVersion);

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        private void ExecuteTableWithVESIDDataInsertProcedure(string vesselId, bool deleteExistingDataBeforeInsert)
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBTableWithVESIDDataInsert", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", vesselId);
                command.Parameters.AddWithValue("@LinkedServerName", SharedData.LinkedServer);
                command.Parameters.AddWithValue("@ShipsureDBName", _vesselDBName);
                command.Parameters.AddWithValue("@DeleteExistingDataBeforeInsert", deleteExistingDataBeforeInsert);
                command.Parameters.AddWithValue("@DBVersion", SharedData.SsVersion);
                command.Parameters.AddWithValue("@ModuleId", string.Empty);

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs only for the PMS builder type; it passes the vessel id and the reference vessel ids
        /// joined by GetMappedVesselIds.
        /// </summary>
        private void ExecutePPMBuilderUserCreationtProcedure(string vesselId)
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBCreatePPMBuilderUser", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", vesselId);
                command.Parameters.AddWithValue("@MappedVessels", GetMappedVesselIds());

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Joins the non-blank reference vessel ids with a comma and a space; ids "A", " " and "B"
        /// give "A, B", and no usable ids give an empty string.
        /// </summary>
        private string GetMappedVesselIds()
        {
            if(_saveDatabaseRequest != null && _saveDatabaseRequest.ReferenceVessels != null && _saveDatabaseRequest.ReferenceVessels.Any(r => !string.IsNullOrWhiteSpace(r.VesselId)))
            {
                var vesselIds = _saveDatabaseRequest.ReferenceVessels.Where(r => !string.IsNullOrWhiteSpace(r.VesselId)).Select(r => r.VesselId).ToList();
                return string.Join(", ", vesselIds);
            }

            return string.Empty;
        }

        /// <summary>
        /// Calls the query-based procedure with the same parameters as the VESID procedure call.
        /// </summary>
        private void ExecuteTableWithQueryDataInsertProcedure(string vesselId, bool deleteExistingDataBeforeInsert)
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBTableWithQueryDataInsert", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", vesselId);
                command.Parameters.AddWithValue("@LinkedServerName", SharedData.LinkedServer);
                command.Parameters.AddWithValue("@ShipsureDBName", _vesselDBName);
                command.Parameters.AddWithValue("@DeleteExistingDataBeforeInsert", deleteExistingDataBeforeInsert);
                command.Parameters.AddWithValue("@DBVersion", SharedData.SsVersion);
                command.Parameters.AddWithValue("@ModuleId", string.Empty);

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sends only the wizard's vessel id, taken from SharedData rather than from the request.
        /// </summary>
        private void ExecuteUserCreationProcedure()
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBUserCreation", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", SharedData.VesselId);

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Like user creation, sends only SharedData.VesselId.
        /// </summary>
        private void ExecuteCounterUpdateProcedure()
        {
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

            using (SqlCommand command = new SqlCommand("procSSFTP_VESDBCounterUpdate", _connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@VesselId", SharedData.VesselId);

                command.CommandTimeout = Convert.ToInt32(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "ConnectionTimeOut").ConfigurationValue);

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a new SMO connection, since the one used for the restore was disconnected, and
        /// writes a full database backup.
        /// </summary>
        private void BackupDatabase()
        {
            _vesselDBServer = new Server(_dbServerName);
            _vesselDBServer.ConnectionContext.LoginSecure = false;
            _vesselDBServer.ConnectionContext.Login = _dbServerUsername;
            _vesselDBServer.ConnectionContext.Password = _dbServerPassword;
            _vesselDBServer.ConnectionContext.Connect();

            // Looked up by the generated name; the database exists only because RestoreDatabase
            // created it earlier in the same run.
            Database db = _vesselDBServer.Databases[_vesselDBName];

            Backup bk = new Backup();
            bk.Action = BackupActionType.Database;
            bk.Database = db.Name;

            // The backup folder setting is also a format string taking SsVersion, and like the
            // data folder it is joined straight to the file name, giving that folder followed by
            // X.bak for a database named X.
            _vesselDBBackupPath = string.Format(_databaseConfigurations.FirstOrDefault(c => c.ConfigurationName == "VesselDBBackupPath").ConfigurationValue, _saveDatabaseRequest.SsVersion);
            bk.Devices.AddDevice(_vesselDBBackupPath + _vesselDBName + ".bak", DeviceType.File);
            bk.SqlBackup(_vesselDBServer);
        }

        #endregion Create Database

        #region Custom methods

        /// <summary>
        /// Clears dirty state on the shared data, this view model and the navigation context, each
        /// only when present.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Acts only on a MarineMaintenanceParameter with a DatabaseType; any other parameter
        /// leaves SharedData, _parentID and the configurations untouched.
        /// </summary>
        private void ExtractParameter(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                var NavigationParameter = parameter as MarineMaintenanceParameter;
                if (NavigationParameter != null)
                {
                    if (NavigationParameter.DatabaseType != null)
                    {
                        _parentID = NavigationParameter.ParentId;
                        // A fresh SharedData replaces any earlier one, so a repeated Refresh with
                        // a parameter starts from empty details.
                        SharedData = new VesDatabaseMaintainerDetailsResponseViewModel(new VesDatabaseMaintainerDetailsResponse(), NavigationContext);
                        SharedData.Entity.DatabaseTypeId = NavigationParameter.DatabaseType.VdaId;
                        SharedData.Entity.DatabaseType = NavigationParameter.DatabaseType.Name;
                        _databaseConfigurations = NavigationParameter.DatabaseConfiguration;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the request from SharedData; without SharedData the previous request stays in
        /// place.
        /// </summary>
        private void SetSave()
        {
            if (SharedData != null)
            {
                _saveDatabaseRequest = new SaveVesDatabaseMaintainerRequest
                {
                    VesselId = SharedData.VesselId,
                    VesselName = SharedData.VesselName,
                    DatabaseTypeId = SharedData.DatabaseTypeId,
                    DatabaseType = SharedData.DatabaseType,
                    LinkedServer = SharedData.LinkedServer,
                    SsVersionId = SharedData.SsVersionId,
                    SsVersion = SharedData.SsVersion
                };

                // Reference vessel lists are set only when there is at least one reference vessel;
                // otherwise they keep the values the new request starts with.
                if (SharedData.PmsReferenceVessels != null && SharedData.PmsReferenceVessels.Any())
                {
                    _saveDatabaseRequest.PmsReferenceVessels = SharedData.PmsReferenceVessels.Select(x => x.Identifier).ToList();

                    _saveDatabaseRequest.ReferenceVessels = new List<SaveVesDatabaseMaintainerRequest>();
                    // Each reference vessel becomes a nested request carrying only its identifier
                    // as VesselId and its description as VesselName.
                    SharedData.PmsReferenceVessels.ForEach(v => _saveDatabaseRequest.ReferenceVessels.Add(new SaveVesDatabaseMaintainerRequest { VesselId = v.Identifier, VesselName = v.Description }));
                }
            }
        }

        #endregion Custom Methods

        #region Clean up

        /// <summary>
        /// Empties and drops the step list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_wizardSteps != null)
            {
                _wizardSteps.Clear();
                _wizardSteps = null;
            }

            base.Cleanup();
        }
        #endregion Clean up

        #endregion
    }
}
