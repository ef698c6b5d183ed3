/*
 * Backs the "Details" step of a database-creation wizard. Each time the step is selected it loads
 * the chosen vessel's details, the SQL Server version lookup and the linked-server list, and it
 * writes the user's choices back into the SharedData object. Vessel details and versions come from
 * the PMS library data service. Linked servers are read directly from sys.servers on the server
 * named in SharedData's DB configuration. Reference vessels arrive as messenger messages
 * registered under this step's ID, the same ID passed as ParentId to the map-vessel dialog.
 * Mapping and unmapping both rewrite SharedData.PmsReferenceVessels, and Cleanup undoes the
 * registration and handler subscriptions.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel.Technical;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// The generic argument is the type of SharedData, the object this step fills from the vessel
    /// lookup and writes version, linked-server and reference-vessel choices into.
    /// </summary>
    public class DetailsWizardStepViewModel : WizardStepViewModel<VesDatabaseMaintainerDetailsResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Reference vessels mapped to the database. Initialize replaces it with an empty
        /// collection on every selection, and messenger messages then append to it.
        /// </summary>
        private SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel> _vesselList;
        /// <summary>
        /// Built from the sys.servers query, not from the LinkedServer rows of the attribute
        /// lookup.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _linkedServerList;
        private SpecialisedObservableCollection<VESDatabaseAttributeLookupResponseViewModel> _ssVersionList;
        /// <summary>
        /// Both flags are recomputed from SharedData.DatabaseTypeId at the end of Initialize.
        /// </summary>
        private bool _isDatabaseForPPM;
        private bool _isRecreateDB;
        /// <summary>
        /// Replaced with a new connection on every GetDbtLinkedServers call, and closed again
        /// before that method returns.
        /// </summary>
        private SqlConnection _connection;
        #endregion Fields

        #region Commands

        /// <summary>
        /// The commands are created lazily by their property getters and nulled in Cleanup, so a
        /// later read builds them again.
        /// </summary>
        private RelayCommand _vesselDetailsCommand;
        private RelayCommand _mapVesselCommand;
        private RelayCommand _unmapVesselCommand;

        #endregion Commands

        #region Properties

        public SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel> VesselList
        {
            get { return _vesselList; }
            set
            {
                // MVVM Light's Set raises PropertyChanged only when the new value differs from the
                // stored one.
                Set(() => VesselList, ref _vesselList, value);
            }
        }
        public SpecialisedObservableCollection<LookupViewModel> LinkedServerList
        {
            get { return _linkedServerList; }
            set
            {
                Set(() => LinkedServerList, ref _linkedServerList, value);
            }
        }
        public SpecialisedObservableCollection<VESDatabaseAttributeLookupResponseViewModel> SSVersionList
        {
            get { return _ssVersionList; }
            set
            {
                Set(() => SSVersionList, ref _ssVersionList, value);
            }
        }
        public bool IsDatabaseForPPM
        {
            get
            {
                return _isDatabaseForPPM;
            }
            set
            {
                Set(() => IsDatabaseForPPM, ref _isDatabaseForPPM, value);
            }
        }
        public bool IsRecreateDB
        {
            get
            {
                return _isRecreateDB;
            }
            set
            {
                Set(() => IsRecreateDB, ref _isRecreateDB, value);
            }
        }
        public RelayCommand VesselDetailsCommand
        {
            get
            {
                return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand(ShowDetails));
            }
        }
        public RelayCommand MapVesselCommand
        {
            get { return _mapVesselCommand ?? (_mapVesselCommand = new RelayCommand(MapVessel)); }
        }
        public RelayCommand UnmapVesselCommand
        {
            // CanUnmapVessel decides whether the command is enabled. RaiseUnmapCommandChanges asks
            // the UI to re-query it whenever the selection or list contents change.
            get { return _unmapVesselCommand ?? (_unmapVesselCommand = new RelayCommand(UnmapVessel, CanUnmapVessel)); }
        }

        #endregion Properties

        #region Constructors

        public DetailsWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges,
            VesDatabaseMaintainerDetailsResponseViewModel sharedData)
            : base(navigationContext, "Details", raiseCommandChanges, sharedData, 2)
        {
            // Design-time sample rows give the designer something to render. At runtime these
            // lists are built by Initialize.
            if (IsInDesignMode)
            {
                VesselList = new SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel>
                {
                    new VesDatabaseMaintainerDetailsResponseViewModel(Common.Services.Default.NavigationContext.DesignContext())
                    {
                        VesselName = "Sample Vessel", Type = "Container Ship", IMO = "82014803", VesselStatus = "In Management",
                        Flag = "Australia", CallSign = "C6CY5", Client = "SAMPLE CLIENT", Tonnage = 45562, NewDeadWeight = 5, Size = "Triple E"
                    }
                };
                SSVersionList = new SpecialisedObservableCollection<VESDatabaseAttributeLookupResponseViewModel>
                {
                    new VESDatabaseAttributeLookupResponseViewModel(Common.Services.Default.NavigationContext.DesignContext())
                    {
                        Name = "2.018.13"
                    }
                };

                LinkedServerList = new SpecialisedObservableCollection<LookupViewModel>
                {
                    new LookupViewModel(Common.Services.Default.NavigationContext.DesignContext())
                    {
                        Description = "SRV-SAMPLE-001"
                    }
                };
            }

            // Only messages sent with this instance's ID as token reach MapPMSReferenceVessels, so
            // other wizard instances do not feed this list.
            Messenger.Default.Register<List<VesDatabaseMaintainerDetailsResponse>>(this, ID, MapPMSReferenceVessels);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Runs on every selection of the step, so all lookups are reloaded each time the user
        /// returns to it.
        /// </summary>
        protected override void OnSelected()
        {
            Initialize();
        }
        private async void Initialize()
        {
            ReleaseCurrentCancelationToken();
            // Both loads below share this one token, so cancelling it stops both.
            var cancelToken = GetCurrentCancellationToken();

            // The two loads run concurrently. The flags and the vessel list are set only after
            // both finish.
            await Task.WhenAll(new Task[]
            {
                GetVesselDetailsAsync(cancelToken),
                GetServerAndVersionListAsync(cancelToken)
            });

            // A null SharedData makes both flags false. Otherwise each flag is true only when the
            // type id equals that enum's key value exactly, with a case-sensitive match.
            IsDatabaseForPPM = SharedData != null && String.Equals(SharedData.DatabaseTypeId, VESDatabaseTypeEnum.PpmPMSLibrary.GetKeyValue());
            IsRecreateDB = SharedData != null && String.Equals(SharedData.DatabaseTypeId, VESDatabaseTypeEnum.PMSLibrary.GetKeyValue());
            // The new empty collection drops previously listed vessels, but
            // SharedData.PmsReferenceVessels is left as it was until the next map or unmap. The
            // handler below is attached to this new instance.
            VesselList = new SpecialisedObservableCollection<VesDatabaseMaintainerDetailsResponseViewModel>(NavigationContext);
            VesselList.OnSelectedItemsChanged += RaiseUnmapCommandChanges;
        }
        /// <summary>
        /// Fetches only when SharedData has a non-blank VesselId. A cancelled request is swallowed
        /// and leaves result null, so SharedData.Entity is left untouched.
        /// </summary>
        private async Task GetVesselDetailsAsync(System.Threading.CancellationToken token)
        {
            VesDatabaseMaintainerDetailsResponse result = null;

            if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                AddIsBusy();

                try { result = await VMService.DataService.PMSLibraryService.GetVesDbVesselDetailsById(SharedData.VesselId, null, token); }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }

            //Initialize Details
            if (result != null && SharedData != null && SharedData.Entity != null)
            {
                // Only these ten fields are copied from the lookup result. Other Entity fields
                // keep their values.
                SharedData.Entity.VesselName = result.VesselName;
                SharedData.Entity.IMO = result.IMO;
                SharedData.Entity.Type = result.Type;
                SharedData.Entity.NatId = result.NatId;
                SharedData.Entity.VesselStatus = result.VesselStatus;
                SharedData.Entity.ManagementType = result.ManagementType;
                SharedData.Entity.Flag = result.Flag;
                SharedData.Entity.ManagementStartDate = result.ManagementStartDate;
                SharedData.Entity.Client = result.Client;
                SharedData.Entity.ClientDetails = result.ClientDetails;

                // The SharedData reference itself does not change, so the notification is raised
                // explicitly to make bindings re-read its nested values.
                RaisePropertyChanged(() => SharedData);
            }
        }
        private async Task GetServerAndVersionListAsync(System.Threading.CancellationToken token)
        {
            List<VESDatabaseAttributeLookupResponse> result = null;

            AddIsBusy();

            try
            {
                // A single call requests both lookup codes, and the rows are split by LookupCode
                // below.
                result = await VMService.DataService.PMSLibraryService
                    .GetVESDatabaseAttributeLookup(new List<VESDatabaseAttributeLookupCodeEnum>
                    {
                        VESDatabaseAttributeLookupCodeEnum.LinkedServer,
                        VESDatabaseAttributeLookupCodeEnum.SSVersion
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, from cancellation, or an empty result leaves both lists empty, and
            // the linked-server query is then skipped.
            if (result != null && result.Any())
            {
                SSVersionList = new SpecialisedObservableCollection<VESDatabaseAttributeLookupResponseViewModel>(
                    NavigationContext,
                    result.Where(r => r.LookupCode == VESDatabaseAttributeLookupCodeEnum.SSVersion.GetKeyValue()).Select(x => new VESDatabaseAttributeLookupResponseViewModel(x, NavigationContext)));
                // The default is the version with the highest SortOrder. For SortOrders 1, 3 and
                // 2, the item with 3 is selected, and an empty list gives null.
                SSVersionList.SelectedItem = SSVersionList.OrderByDescending(x => x.SortOrder).FirstOrDefault();
                // The handler is attached after the default is chosen, so the default reaches
                // SharedData.Entity through the block below instead of through
                // SetSharedDataSSVersion.
                SSVersionList.OnSelectedItemChanged += SetSharedDataSSVersion;
                if (SSVersionList != null && SSVersionList.SelectedItem != null && SharedData != null && SharedData.Entity != null)
                {
                    SharedData.Entity.SsVersionId = SSVersionList.SelectedItem.VdaId;
                    SharedData.Entity.SsVersion = SSVersionList.SelectedItem.Name;
                }
                List<Lookup> linkedServers;
                // Only SqlException becomes an empty list. The ArgumentNullException that
                // GetDBConfiguration throws for a null SharedData is not caught here.
                try { linkedServers = GetLinkedServers(); }
                catch (SqlException) { linkedServers = new List<Lookup>(); }
                if (linkedServers != null)
                {
                    LinkedServerList = new SpecialisedObservableCollection<LookupViewModel>(
                        NavigationContext,
                        linkedServers.Select(x => new LookupViewModel(x, NavigationContext)));
                    // Picking a server copies its name into SharedData. Until the user picks one,
                    // SharedData's linked-server fields are not set by this method.
                    LinkedServerList.OnSelectedItemChanged += SetSharedDataLinkedServer;
                }
            }
            else
            {
                LinkedServerList = new SpecialisedObservableCollection<LookupViewModel>(NavigationContext);
                SSVersionList = new SpecialisedObservableCollection<VESDatabaseAttributeLookupResponseViewModel>(NavigationContext);
            }

        }
        /// <summary>
        /// Uses each server name as both Identifier and Description.
        /// </summary>
        private List<Lookup> GetLinkedServers()
        {
            var servers = new List<Lookup>();
            var result = GetDbtLinkedServers();
            if (result != null & result.Rows.Count > 0)
            {
                servers = result.AsEnumerable().Select(r => new Lookup
                {
                    Identifier = r.Field<string>("name"),
                    Description = r.Field<string>("name")
                }).ToList();
            }
            return servers;
        }
        private DataTable GetDbtLinkedServers()
        {
            string sqlCon = GetConnectionString();
            // The connection uses the same string as the adapter below.
            _connection = new SqlConnection(sqlCon);
            if (_connection.State == System.Data.ConnectionState.Closed)
            {
                _connection.Open();
            }
            // The query lists only sys.servers rows whose catalog column is not null.
            string sqlQuery = @"SELECT name FROM sys.servers WHERE catalog IS NOT NULL";
            DataTable dbt = new DataTable();
            // Fill is given the connection string, so the adapter opens and closes a connection of
            // its own for the query.
            using (SqlDataAdapter da = new SqlDataAdapter(sqlQuery, sqlCon))
            {
                da.Fill(dbt);
            }
            if (_connection.State == ConnectionState.Open)
            {
                _connection.Close();
            }
            return dbt;
        }
        private string GetConnectionString()
        {
            // Uses SQL authentication with the name, user and password taken from SharedData's DB
            // configuration, and missing values become empty strings. No initial catalog is set,
            // so the login's default database is used.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = GetDBConfiguration("DBServerName") ?? string.Empty,
                UserID = GetDBConfiguration("DBServerUsername") ?? string.Empty,
                Password = GetDBConfiguration("DBServerPassword") ?? string.Empty
            };
            return builder.ConnectionString;
        }
        /// <summary>
        /// Unlike the default selection in GetServerAndVersionListAsync, a user choice writes to
        /// SharedData itself rather than SharedData.Entity. A null selection leaves the previous
        /// values.
        /// </summary>
        private void SetSharedDataSSVersion(VESDatabaseAttributeLookupResponseViewModel selectedVersion)
        {
            if (selectedVersion != null && SharedData != null)
            {
                SharedData.SsVersionId = selectedVersion.VdaId;
                SharedData.SsVersion = selectedVersion.Name;
            }
        }
        private void SetSharedDataLinkedServer(LookupViewModel selectedServer)
        {
            if (selectedServer != null && SharedData != null)
            {
                SharedData.LinkedServerId = selectedServer.Identifier;
                SharedData.LinkedServer = selectedServer.Description;
            }
        }
        private void RaiseUnmapCommandChanges()
        {
            // The command exists only after its getter has been read. Before that there is nothing
            // to notify.
            if (_unmapVesselCommand != null)
            {
                _unmapVesselCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Does nothing when no vessel id is set. Otherwise it navigates to that vessel's listing
        /// item.
        /// </summary>
        private void ShowDetails()
        {
            if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(SharedData.VesselId);
            }
        }
        /// <summary>
        /// Sends the current vessel plus every already listed reference vessel to the dialog. For
        /// vessel A with B and C listed, VesselIds is [A, B, C].
        /// </summary>
        private void MapVessel()
        {
            if (SharedData != null && !String.IsNullOrWhiteSpace(SharedData.VesselId))
            {
                var refVessels = new List<string>();
                refVessels.Add(SharedData.VesselId);
                if (VesselList != null && VesselList.Any())
                {
                    refVessels.AddRange(VesselList.Select(x => x.VesselId));
                }

                // ParentId carries this step's ID, the token the constructor registered for the
                // reply message.
                var param = new MarineMaintenanceParameter
                {
                    ParentId = ID,
                    VesselIds = refVessels
                };
                
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMapVesselDialogView(NavigationContext, param);
            }
        }
        private bool CanUnmapVessel()
        {
            // Enabled only when the list has rows and at least one is selected.
            return VesselList != null && VesselList.Any() && VesselList.SelectedItems != null && VesselList.SelectedItemCount > 0;
        }
        private void UnmapVessel()
        {
            // The same condition is checked again, so an execution without a selection does not
            // open the dialog.
            if (VesselList != null && VesselList.Any() && VesselList.SelectedItems != null && VesselList.SelectedItemCount > 0)
            {
                DialogParameters param = new DialogParameters
                {
                    Content = "Are you sure you want to unmap selected vessel(s)?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async value =>
                    {
                        // Only an explicit true, the Yes button, removes rows. False or null
                        // closes with no change.
                        if (Equals(value, true))
                        {
                            // Ids are collected before RemoveRange, and every row whose VesselId
                            // matches a selected id is removed, including repeated entries of the
                            // same vessel.
                            var vesselIds = VesselList.SelectedItems.Select(x => x.VesselId).ToList();
                            VesselList.RemoveRange(VesselList.Where(x => vesselIds.Contains(x.VesselId)));
                            // SharedData is then rebuilt from the remaining rows, and the command
                            // state is re-evaluated because the selection is gone.
                            SetSharedDataRefVessels();
                            RaiseUnmapCommandChanges();
                        }
                    }
                };
                VMService.DialogService.Confirm(param);
            }
        }
        /// <summary>
        /// Ignores null or empty lists, and ignores messages arriving while VesselList is null, as
        /// after Cleanup. Incoming vessels are appended without checking for vessels already
        /// listed.
        /// </summary>
        private void MapPMSReferenceVessels(List<VesDatabaseMaintainerDetailsResponse> referenceVessels)
        {
            if (referenceVessels != null && referenceVessels.Any() && VesselList != null)
            {
                VesselList.AddRange(referenceVessels.Select(x => new VesDatabaseMaintainerDetailsResponseViewModel(x, NavigationContext)));
                SetSharedDataRefVessels();
            }
        }
        private void SetSharedDataRefVessels()
        {
            if (SharedData != null)
            {
                // An empty list is stored as null rather than as an empty list. Each entry pairs
                // VesselId with VesselName.
                SharedData.PmsReferenceVessels = VesselList != null && VesselList.Any() ? VesselList.Select(x => new Lookup
                {
                    Identifier = x.VesselId,
                    Description = x.VesselName
                }).ToList() : null;
            }
        }
        /// <summary>
        /// Requires SharedData. A null SharedData throws ArgumentNullException before any
        /// configuration value is read.
        /// </summary>
        private string GetDBConfiguration(string source)
        {
            if (SharedData == null)
            {
                ThrowArgumentExecption("SharedData", "Shared data cannot be blank.");
            }

            return SharedData.GetDBConfiguration(source);
        }
        private void ThrowArgumentExecption(string paramName, string message)
        {
            throw new ArgumentNullException(paramName, message);
        }
        public override void Cleanup()
        {
            // Unregistering with the same token and handler stops further reference-vessel
            // messages from reaching this instance.
            Messenger.Default.Unregister<List<VesDatabaseMaintainerDetailsResponse>>(this, ID, MapPMSReferenceVessels);

            if (_vesselList != null)
            {
                // The handler is detached before the collection is cleaned up and released, and
                // the same is done for the lookup lists below.
                _vesselList.OnSelectedItemsChanged -= RaiseUnmapCommandChanges;
                _vesselList.Cleanup();
                _vesselList = null;
            }
            if (_linkedServerList != null)
            {
                _linkedServerList.Cleanup();
                _linkedServerList = null;
            }
            if (_ssVersionList != null)
            {
                _ssVersionList.Cleanup();
                _ssVersionList = null;
            }
            _vesselDetailsCommand = null;
            _mapVesselCommand = null;
            _unmapVesselCommand = null;

            base.Cleanup();
        }

        #endregion Methods
    }
}
