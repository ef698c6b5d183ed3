/*
 * Holds the bindable state of a replication dashboard start screen, as one part of a partial class
 * built on BaseNavigationViewModel. Most members are ReplicationDashboardCountViewModel counters,
 * one per vessel condition. Many come as a total plus an Auto and a Manual variant. Chart
 * collections, office, fleet and vessel listings with their selections, axis and width figures,
 * and command fields sit beside them. Each public property writes its backing field through Set,
 * naming itself in a lambda, so bound views are told when a value is replaced. The rest are plain
 * fields: null, zero or false until the class assigns them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Replication;
using EvraTo.Framework.Dashboard.Replication.Data;
using EvraTo.Framework.Dashboard.Replication.View;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Replication;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.FileSystem;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Model.Printing;
using Telerik.Windows.Documents.Spreadsheet.Model.Shapes;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    public partial class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds a CultureInfo reference, null until assigned; no property exposes it, so views
        /// cannot bind to it.
        /// </summary>
        private CultureInfo cultureToRestore;
        /// <summary>
        /// Counter kept as a plain int, so it starts at zero and changing it raises no change
        /// notification.
        /// </summary>
        private int _isSelectedCount;
        /// <summary>
        /// List of vessel id strings, null until assigned; code reading it must handle the null
        /// case before the first assignment.
        /// </summary>
        private List<string> _vesselIds;

        /// <summary>
        /// Backing field for IsDocumentManagerSelected, false by default until the property setter
        /// changes it.
        /// </summary>
        private bool _isDocumentManagerSelected;
        public bool IsDocumentManagerSelected
        {
            get { return _isDocumentManagerSelected; }
            set
            {
                // The lambda must name this same property; Set takes the notified name from it, so
                // naming another property would notify the wrong binding.
                Set(() => IsDocumentManagerSelected, ref _isDocumentManagerSelected, value);
            }
        }

        /// <summary>
        /// Side filter panel model, null until assigned; assigning a new instance through the
        /// property replaces the whole panel object bound to the view.
        /// </summary>
        private ReplicationOfficeListingSideViewModel _sideFilter;
        public ReplicationOfficeListingSideViewModel SideFilter
        {
            get { return _sideFilter; }
            set { Set(() => SideFilter, ref _sideFilter, value); }
        }

        /// <summary>
        /// Office name shown as text; unlike SelectedOffice it is a string, so keeping the two in
        /// step is up to the code that assigns them.
        /// </summary>
        private string _selectedOfficeName;
        public string SelectedOfficeName
        {
            get { return _selectedOfficeName; }
            set
            {
                Set(() => SelectedOfficeName, ref _selectedOfficeName, value);
            }
        }

        /// <summary>
        /// Counter for bad or missing data packets; replacing it with a new instance notifies
        /// bindings, while changes inside the instance are not reported by this setter.
        /// </summary>
        private ReplicationDashboardCountViewModel _badMissingDataPackets;

        public ReplicationDashboardCountViewModel BadMissingDataPackets
        {
            get { return _badMissingDataPackets; }
            set { Set(() => BadMissingDataPackets, ref _badMissingDataPackets, value); }
        }


        /// <summary>
        /// Pie chart points grouped by transport type; the setter fires only when the whole
        /// collection is swapped, not when items inside it are added or removed.
        /// </summary>
        private SpecialisedObservableCollection<PiechartDetailsViewModel> _transportTypeVesselCountList;
        public SpecialisedObservableCollection<PiechartDetailsViewModel> TransportTypeVesselCountList
        {
            get { return _transportTypeVesselCountList; }
            set { Set(() => TransportTypeVesselCountList, ref _transportTypeVesselCountList, value); }
        }

        /// <summary>
        /// Pie chart points for vessels on an outdated application version, held the same way as
        /// the transport type list above.
        /// </summary>
        private SpecialisedObservableCollection<PiechartDetailsViewModel> _appVersionOutdatedVesselCountList;
        public SpecialisedObservableCollection<PiechartDetailsViewModel> AppVersionOutdatedVesselCountList
        {
            get { return _appVersionOutdatedVesselCountList; }
            set { Set(() => AppVersionOutdatedVesselCountList, ref _appVersionOutdatedVesselCountList, value); }
        }

        /// <summary>
        /// Total count of vessels with an outdated version; the Auto and Manual counters below are
        /// separate instances, so updating one leaves the others as they were.
        /// </summary>
        private ReplicationDashboardCountViewModel _outDatedVersionVessels;
        public ReplicationDashboardCountViewModel OutDatedVersionVessels
        {
            get { return _outDatedVersionVessels; }
            set { Set(() => OutDatedVersionVessels, ref _outDatedVersionVessels, value); }
        }

        /// <summary>
        /// Auto and Manual split of the outdated version total; nothing here derives one from the
        /// other, so whoever fills them keeps the sums consistent.
        /// </summary>
        private ReplicationDashboardCountViewModel _outDatedVersionAutoVessel;
        public ReplicationDashboardCountViewModel OutDatedVersionAutoVessel
        {
            get { return _outDatedVersionAutoVessel; }
            set { Set(() => OutDatedVersionAutoVessel, ref _outDatedVersionAutoVessel, value); }
        }

        private ReplicationDashboardCountViewModel _outDatedVersionManualVessel;
        public ReplicationDashboardCountViewModel OutDatedVersionManualVessel
        {
            get { return _outDatedVersionManualVessel; }
            set { Set(() => OutDatedVersionManualVessel, ref _outDatedVersionManualVessel, value); }
        }

        /// <summary>
        /// Vessel counts split into Auto and Manual groups, each a separate counter object replaced
        /// as a whole through its setter.
        /// </summary>
        private ReplicationDashboardCountViewModel _vesselsForAutoVessels;
        public ReplicationDashboardCountViewModel VesselsForAutoVessels
        {
            get { return _vesselsForAutoVessels; }
            set { Set(() => VesselsForAutoVessels, ref _vesselsForAutoVessels, value); }
        }

        private ReplicationDashboardCountViewModel _vesselsForManualVessels;
        public ReplicationDashboardCountViewModel VesselsForManualVessels
        {
            get { return _vesselsForManualVessels; }
            set { Set(() => VesselsForManualVessels, ref _vesselsForManualVessels, value); }
        }

        /// <summary>
        /// Live vessel and active management vessel counters, each notified to the view when
        /// replaced.
        /// </summary>
        private ReplicationDashboardCountViewModel _allLiveVessels;
        public ReplicationDashboardCountViewModel AllLiveVessels
        {
            get { return _allLiveVessels; }
            set { Set(() => AllLiveVessels, ref _allLiveVessels, value); }
        }

        private ReplicationDashboardCountViewModel _allActiveManagementVessels;
        public ReplicationDashboardCountViewModel AllActiveManagementVessels
        {
            get { return _allActiveManagementVessels; }
            set { Set(() => AllActiveManagementVessels, ref _allActiveManagementVessels, value); }
        }

        /// <summary>
        /// Counters for low disc space and for backups not taken; the backup figure has its own
        /// graph list and major step field further down.
        /// </summary>
        private ReplicationDashboardCountViewModel _lowDiscSpaceVessels;
        public ReplicationDashboardCountViewModel LowDiscSpaceVessels
        {
            get { return _lowDiscSpaceVessels; }
            set { Set(() => LowDiscSpaceVessels, ref _lowDiscSpaceVessels, value); }
        }

        private ReplicationDashboardCountViewModel _backupNotTakenVessels;
        public ReplicationDashboardCountViewModel BackupNotTakenVessels
        {
            get { return _backupNotTakenVessels; }
            set { Set(() => BackupNotTakenVessels, ref _backupNotTakenVessels, value); }
        }


        /// <summary>
        /// Data package not received: total, then Auto and Manual variants, each held in its own
        /// field with no link between them.
        /// </summary>
        private ReplicationDashboardCountViewModel _dataPkgNotRecievedVessels;
        public ReplicationDashboardCountViewModel DataPkgNotRecievedVessels
        {
            get { return _dataPkgNotRecievedVessels; }
            set { Set(() => DataPkgNotRecievedVessels, ref _dataPkgNotRecievedVessels, value); }
        }

        private ReplicationDashboardCountViewModel _dataPkgNotRecievedVesselsAutoCount;
        public ReplicationDashboardCountViewModel DataPkgNotRecievedVesselsAutoCount
        {
            get { return _dataPkgNotRecievedVesselsAutoCount; }
            set { Set(() => DataPkgNotRecievedVesselsAutoCount, ref _dataPkgNotRecievedVesselsAutoCount, value); }
        }

        private ReplicationDashboardCountViewModel _dataPkgNotRecievedVesselsManualCount;
        public ReplicationDashboardCountViewModel DataPkgNotRecievedVesselsManualCount
        {
            get { return _dataPkgNotRecievedVesselsManualCount; }
            set { Set(() => DataPkgNotRecievedVesselsManualCount, ref _dataPkgNotRecievedVesselsManualCount, value); }
        }

        /// <summary>
        /// Status package not received, split the same way as the data package counters: total,
        /// Auto and Manual.
        /// </summary>
        private ReplicationDashboardCountViewModel _statusPkgNotRecievedVessels;
        public ReplicationDashboardCountViewModel StatusPkgNotRecievedVessels
        {
            get { return _statusPkgNotRecievedVessels; }
            set { Set(() => StatusPkgNotRecievedVessels, ref _statusPkgNotRecievedVessels, value); }
        }

        private ReplicationDashboardCountViewModel _statusPkgNotRecievedVesselsAutoCount;
        public ReplicationDashboardCountViewModel StatusPkgNotRecievedVesselsAutoCount
        {
            get { return _statusPkgNotRecievedVesselsAutoCount; }
            set { Set(() => StatusPkgNotRecievedVesselsAutoCount, ref _statusPkgNotRecievedVesselsAutoCount, value); }
        }

        private ReplicationDashboardCountViewModel _statusPkgNotRecievedVesselsManualCount;
        public ReplicationDashboardCountViewModel StatusPkgNotRecievedVesselsManualCount
        {
            get { return _statusPkgNotRecievedVesselsManualCount; }
            set { Set(() => StatusPkgNotRecievedVesselsManualCount, ref _statusPkgNotRecievedVesselsManualCount, value); }
        }

        /// <summary>
        /// Document package not received, in the same total, Auto and Manual pattern as the data
        /// and status package groups.
        /// </summary>
        private ReplicationDashboardCountViewModel _documentPkgNotRecievedVessels;
        public ReplicationDashboardCountViewModel DocumentPkgNotRecievedVessels
        {
            get { return _documentPkgNotRecievedVessels; }
            set { Set(() => DocumentPkgNotRecievedVessels, ref _documentPkgNotRecievedVessels, value); }
        }

        private ReplicationDashboardCountViewModel _documentPkgNotRecievedVesselsAutoCount;
        public ReplicationDashboardCountViewModel DocumentPkgNotRecievedVesselsAutoCount
        {
            get { return _documentPkgNotRecievedVesselsAutoCount; }
            set { Set(() => DocumentPkgNotRecievedVesselsAutoCount, ref _documentPkgNotRecievedVesselsAutoCount, value); }
        }

        private ReplicationDashboardCountViewModel _documentPkgNotRecievedVesselsManualCount;
        public ReplicationDashboardCountViewModel DocumentPkgNotRecievedVesselsManualCount
        {
            get { return _documentPkgNotRecievedVesselsManualCount; }
            set { Set(() => DocumentPkgNotRecievedVesselsManualCount, ref _documentPkgNotRecievedVesselsManualCount, value); }
        }

        /// <summary>
        /// Counter for vessels that never sent a first package, kept apart from the not-received
        /// groups.
        /// </summary>
        private ReplicationDashboardCountViewModel _vesselNeverSendFirstPackageCount;
        public ReplicationDashboardCountViewModel VesselNeverSendFirstPackageCount
        {
            get { return _vesselNeverSendFirstPackageCount; }
            set { Set(() => VesselNeverSendFirstPackageCount, ref _vesselNeverSendFirstPackageCount, value); }
        }

        /// <summary>
        /// Not-sent counters for data, status and document packages; they have no Auto or Manual
        /// split, unlike the not-received ones.
        /// </summary>
        private ReplicationDashboardCountViewModel _dataPkgNotSentVessels;
        public ReplicationDashboardCountViewModel DataPkgNotSentVessels
        {
            get { return _dataPkgNotSentVessels; }
            set { Set(() => DataPkgNotSentVessels, ref _dataPkgNotSentVessels, value); }
        }

        private ReplicationDashboardCountViewModel _statusPkgNotSentVessels;
        public ReplicationDashboardCountViewModel StatusPkgNotSentVessels
        {
            get { return _statusPkgNotSentVessels; }
            set { Set(() => StatusPkgNotSentVessels, ref _statusPkgNotSentVessels, value); }
        }

        private ReplicationDashboardCountViewModel _documentPkgNotSentVessels;
        public ReplicationDashboardCountViewModel DocumentPkgNotSentVessels
        {
            get { return _documentPkgNotSentVessels; }
            set { Set(() => DocumentPkgNotSentVessels, ref _documentPkgNotSentVessels, value); }
        }


        /// <summary>
        /// Missing package counters for data, status and document packages, one counter object per
        /// package kind.
        /// </summary>
        private ReplicationDashboardCountViewModel _missingDataPKGVessels;
        public ReplicationDashboardCountViewModel MissingDataPKGVessels
        {
            get { return _missingDataPKGVessels; }
            set { Set(() => MissingDataPKGVessels, ref _missingDataPKGVessels, value); }
        }

        private ReplicationDashboardCountViewModel _missingStatusPKGVessels;
        public ReplicationDashboardCountViewModel MissingStatusPKGVessels
        {
            get { return _missingStatusPKGVessels; }
            set { Set(() => MissingStatusPKGVessels, ref _missingStatusPKGVessels, value); }
        }

        private ReplicationDashboardCountViewModel _missingDocumentPKGVessels;
        public ReplicationDashboardCountViewModel MissingDocumentPKGVessels
        {
            get { return _missingDocumentPKGVessels; }
            set { Set(() => MissingDocumentPKGVessels, ref _missingDocumentPKGVessels, value); }
        }

        /// <summary>
        /// Counters for database size limit exceeded, event logs not processed and data conflicts
        /// not processed, each replaced as a whole through its setter.
        /// </summary>
        private ReplicationDashboardCountViewModel _dBSizeLimitExceededVessels;
        public ReplicationDashboardCountViewModel DBSizeLimitExceededVessels
        {
            get { return _dBSizeLimitExceededVessels; }
            set { Set(() => DBSizeLimitExceededVessels, ref _dBSizeLimitExceededVessels, value); }
        }

        private ReplicationDashboardCountViewModel _eventLogsNotProcessVessels;
        public ReplicationDashboardCountViewModel EventLogsNotProcessVessels
        {
            get { return _eventLogsNotProcessVessels; }
            set { Set(() => EventLogsNotProcessVessels, ref _eventLogsNotProcessVessels, value); }
        }

        private ReplicationDashboardCountViewModel _dataConflictNotProcessedVessels;
        public ReplicationDashboardCountViewModel DataConflictNotProcessedVessels
        {
            get { return _dataConflictNotProcessedVessels; }
            set { Set(() => DataConflictNotProcessedVessels, ref _dataConflictNotProcessedVessels, value); }
        }

        /// <summary>
        /// Download manager installed counters in total, Manual and Auto form, held as plain fields
        /// with no property in this declaration.
        /// </summary>
        private ReplicationDashboardCountViewModel _downloadManagerInstalledVessels;
        private ReplicationDashboardCountViewModel _downloadMgrInstalledManualVesCount;
        private ReplicationDashboardCountViewModel _downloadMgrInstalledAutoVesCount;

        /// <summary>
        /// Holds one counter reference of the same type as the counters above, so it can point at
        /// whichever counter is current.
        /// </summary>
        private ReplicationDashboardCountViewModel _courrentSelectedCountType;

        /// <summary>
        /// Selected operating system graph entry, of the same type as the items of the operating
        /// system collections below.
        /// </summary>
        private ReplicationRoomDetailGraphList _selectedOSGraphType;
        private ReplicationDashboardCountViewModel _operatingSystemInVessels;
        private ReplicationDashboardCountViewModel _shipsureVersionInVessels;
        /// <summary>
        /// Pending confirmation counters per package kind, plus a separate event log counter for
        /// the hub, all null until assigned.
        /// </summary>
        private ReplicationDashboardCountViewModel _dataPkgPendingConfirmationVessels;
        private ReplicationDashboardCountViewModel _statusPkgPendingConfirmationVessels;
        private ReplicationDashboardCountViewModel _documentPkgPendingConfirmationVessels;
        private ReplicationDashboardCountViewModel _eventLogsNotProcessHUB;

        /// <summary>
        /// Graph and count collections for operating systems and versions; the count lists and
        /// graph lists are separate collections, not views over each other.
        /// </summary>
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _operatinsSystemVesselCountList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _operatinsSystemGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _shipsureVersionVesselCountList;
        /// <summary>
        /// Certificate graph and count collections use CertificateOnVesselDetailGraphList items,
        /// unlike the ReplicationRoomDetailGraphList items of the other graph lists.
        /// </summary>
        private SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> _certificatesOnVesselGraphList;


        private SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> _certificatesOnVesselCountList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _shipsureVersionGraphList;


        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pendingPkgConfirmationVesselCountList;
        /// <summary>
        /// Single ReplicationRoomDetail object for the room counts, null until assigned.
        /// </summary>
        private ReplicationRoomDetail _allReplicationRoomCounts;
        /// <summary>
        /// Graph series for vessels released, vessels, packages not sent to and not received from
        /// vessels, and backups not taken; each is its own collection.
        /// </summary>
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _vesselRealeasedGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _vesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pKGNotSentToVesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pKGNotRCVDFromVesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _backupNotTakenGraphList;


        /// <summary>
        /// Detail rows of the replication room listing; the selected row is held in its own field,
        /// which the code must clear or reset if the list is replaced.
        /// </summary>
        private SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> _replicationRoomDetailList;
        private ReplicationRoomDetailListViewModel _selectedReplicationRoomDetail;
        #region - ContextMenu -
        /// <summary>
        /// Context menu items for the detail listing, null until the collection is created.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _replicationRoomDetailsContextMenu;
        #endregion - ContextMenu -

        /// <summary>
        /// Office listing with its selected office; the fleet listing and the fleet vessel listing
        /// below are separate collections, so each level's selection is held apart.
        /// </summary>
        private SpecialisedObservableCollection<ReplicationRoomOfficeListViewModel> _replicationDashboardOfficeList;
        private ReplicationRoomOfficeListViewModel _selectedOffice;
        private ReplicationRoomFleetListViewModel _selectedFleet;
        /// <summary>
        /// Selected fleet count type kept as a string, not as a counter object like the other
        /// selections.
        /// </summary>
        private string _selectedFleetCountType;
        private SpecialisedObservableCollection<ReplicationRoomFleetListViewModel> _replicationDashboardFleetList;
        private SpecialisedObservableCollection<ReplicationRoomFleetVesselList> _replicationDashboardFleetVesselList;
        /// <summary>
        /// Y axis maximum and major steps for the graphs; as ints they start at zero until
        /// computed.
        /// </summary>
        private int _maxYAxisForGraph;
        private int _majorStepforPKGNotRCVD;
        private int _majorStepforPKGPendingConfirmation;
        /// <summary>
        /// Widths for the operating system and version lists, held as doubles.
        /// </summary>
        private double _oSListWidth;
        private double _versionListWidth;
        private int _majorStepforPKGNotSent;
        private int _majorStepforVesselreleased;
        /// <summary>
        /// Vessel released year held as a string, null until assigned.
        /// </summary>
        private string _vesselReleasedYear;

        /// <summary>
        /// Major step for the backup not taken graph is a double, unlike the int major steps above,
        /// so fractional steps are possible here.
        /// </summary>
        private double _majorStepForBackupNotTaken;



        #region - Command -

        /// <summary>
        /// Refresh command without a parameter; like every command field here it is null until
        /// created.
        /// </summary>
        private RelayCommand _refreshCommand;
        /// <summary>
        /// Generic commands receive the bound command parameter typed as their argument; this one
        /// takes the counter object of the clicked tile.
        /// </summary>
        private RelayCommand<ReplicationDashboardCountViewModel> _showDetailsCommand;
        private RelayCommand<ReplicationRoomDetailGraphList> _showOSDetailsCommand;
        private RelayCommand<ReplicationRoomOfficeListViewModel> _showFleetsCommand;
        /// <summary>
        /// Takes an object parameter, so it accepts whatever the view passes, and the handler must
        /// check the type itself.
        /// </summary>
        private RelayCommand<object> _showVesselFleetsCommand;
        private RelayCommand<ReplicationRoomDetailListViewModel> _vesselDetailsCommand;
        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateValidCertificateCommand;
        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateExpiredCertificateCommand;
        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateExpire30DaysCertificateCommand;
        /// <summary>
        /// Fleet vessel details command takes a string parameter rather than a row object.
        /// </summary>
        private RelayCommand<string> _fleetVesselDetailsCommand;
        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateCount;
        private RelayCommand<CertificateOnVesselDetailGraphList> _navigateCertificatesOnVesselServer;
        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateToPackageListingCommand;
        /// <summary>
        /// Export, view history and reminder email commands take no parameter and act on the state
        /// held by the view model.
        /// </summary>
        private RelayCommand _exportReplicationRoomDetailsCommand;
        private RelayCommand _exportReplicationAddCommand;
        private RelayCommand _exportReplicationResolveCommand;
        private RelayCommand _exportReplicationViewHistoryCommand;
        private RelayCommand _sendReminderEmailCommand;
        private RelayCommand _sendCustomReminderEmailCommand;
        /// <summary>
        /// Support remarks command receives a detail listing row as its parameter.
        /// </summary>
        private RelayCommand<ReplicationRoomDetailListViewModel> _supportRemarksCommand;
        #endregion - Command -
      
    }
}
