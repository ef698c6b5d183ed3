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
using EvraTo.Framework.Dashboard.Replication.Interface;
using EvraTo.Framework.Dashboard.Replication.Service;
using EvraTo.Framework.Dashboard.Replication.View;
using EvraTo.Framework.Resource.ServiceInterface;
using EvraTo.Framework.Resource.StringResources;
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
        private CultureInfo cultureToRestore;
        private int _isSelectedCount;
        private List<string> _vesselIds;

        private bool _isDocumentManagerSelected;
        public bool IsDocumentManagerSelected
        {
            get { return _isDocumentManagerSelected; }
            set
            {
                Set(() => IsDocumentManagerSelected, ref _isDocumentManagerSelected, value);
            }
        }

        private ReplicationOfficeListingSideViewModel _sideFilter;
        public ReplicationOfficeListingSideViewModel SideFilter
        {
            get { return _sideFilter; }
            set { Set(() => SideFilter, ref _sideFilter, value); }
        }

        private string _selectedOfficeName;
        public string SelectedOfficeName
        {
            get { return _selectedOfficeName; }
            set
            {
                Set(() => SelectedOfficeName, ref _selectedOfficeName, value);
            }
        }

        private ReplicationDashboardCountViewModel _badMissingDataPackets;

        public ReplicationDashboardCountViewModel BadMissingDataPackets
        {
            get { return _badMissingDataPackets; }
            set { Set(() => BadMissingDataPackets, ref _badMissingDataPackets, value); }
        }


        private SpecialisedObservableCollection<PiechartDetailsViewModel> _transportTypeVesselCountList;
        public SpecialisedObservableCollection<PiechartDetailsViewModel> TransportTypeVesselCountList
        {
            get { return _transportTypeVesselCountList; }
            set { Set(() => TransportTypeVesselCountList, ref _transportTypeVesselCountList, value); }
        }

        private SpecialisedObservableCollection<PiechartDetailsViewModel> _appVersionOutdatedVesselCountList;
        public SpecialisedObservableCollection<PiechartDetailsViewModel> AppVersionOutdatedVesselCountList
        {
            get { return _appVersionOutdatedVesselCountList; }
            set { Set(() => AppVersionOutdatedVesselCountList, ref _appVersionOutdatedVesselCountList, value); }
        }

        private ReplicationDashboardCountViewModel _outDatedVersionVessels;
        public ReplicationDashboardCountViewModel OutDatedVersionVessels
        {
            get { return _outDatedVersionVessels; }
            set { Set(() => OutDatedVersionVessels, ref _outDatedVersionVessels, value); }
        }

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

        private ReplicationDashboardCountViewModel _vesselNeverSendFirstPackageCount;
        public ReplicationDashboardCountViewModel VesselNeverSendFirstPackageCount
        {
            get { return _vesselNeverSendFirstPackageCount; }
            set { Set(() => VesselNeverSendFirstPackageCount, ref _vesselNeverSendFirstPackageCount, value); }
        }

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

        private ReplicationDashboardCountViewModel _downloadManagerInstalledVessels;
        public ReplicationDashboardCountViewModel DownloadManagerInstalledVessels
        {
            get { return _downloadManagerInstalledVessels; }
            set { Set(() => DownloadManagerInstalledVessels, ref _downloadManagerInstalledVessels, value); }
        }

        private ReplicationDashboardCountViewModel _downloadMgrInstalledManualVesCount;
        public ReplicationDashboardCountViewModel DownloadMgrInstalledManualVesCount
        {
            get { return _downloadMgrInstalledManualVesCount; }
            set { Set(() => DownloadMgrInstalledManualVesCount, ref _downloadMgrInstalledManualVesCount, value); }
        }

        private ReplicationDashboardCountViewModel _downloadMgrInstalledAutoVesCount;
        public ReplicationDashboardCountViewModel DownloadMgrInstalledAutoVesCount
        {
            get { return _downloadMgrInstalledAutoVesCount; }
            set { Set(() => DownloadMgrInstalledAutoVesCount, ref _downloadMgrInstalledAutoVesCount, value); }
        }


        private ReplicationDashboardCountViewModel _courrentSelectedCountType;

        private ReplicationRoomDetailGraphList _selectedOSGraphType;
        public ReplicationRoomDetailGraphList SelectedOSGraphType
        {
            get { return _selectedOSGraphType; }
            set { Set(() => SelectedOSGraphType, ref _selectedOSGraphType, value); }
        }

        private ReplicationDashboardCountViewModel _operatingSystemInVessels;
        public ReplicationDashboardCountViewModel OperatingSystemInVessels
        {
            get { return _operatingSystemInVessels; }
            set { Set(() => OperatingSystemInVessels, ref _operatingSystemInVessels, value); }
        }

        private ReplicationDashboardCountViewModel _shipsureVersionInVessels;
        public ReplicationDashboardCountViewModel ShipsureVersionInVessels
        {
            get { return _shipsureVersionInVessels; }
            set { Set(() => ShipsureVersionInVessels, ref _shipsureVersionInVessels, value); }
        }

        private ReplicationDashboardCountViewModel _dataPkgPendingConfirmationVessels;
        public ReplicationDashboardCountViewModel DataPkgPendingConfirmationVessels
        {
            get { return _dataPkgPendingConfirmationVessels; }
            set { Set(() => DataPkgPendingConfirmationVessels, ref _dataPkgPendingConfirmationVessels, value); }
        }

        private ReplicationDashboardCountViewModel _statusPkgPendingConfirmationVessels;
        public ReplicationDashboardCountViewModel StatusPkgPendingConfirmationVessels
        {
            get { return _statusPkgPendingConfirmationVessels; }
            set { Set(() => StatusPkgPendingConfirmationVessels, ref _statusPkgPendingConfirmationVessels, value); }
        }

        private ReplicationDashboardCountViewModel _documentPkgPendingConfirmationVessels;
        public ReplicationDashboardCountViewModel DocumentPkgPendingConfirmationVessels
        {
            get { return _documentPkgPendingConfirmationVessels; }
            set { Set(() => DocumentPkgPendingConfirmationVessels, ref _documentPkgPendingConfirmationVessels, value); }
        }

        private ReplicationDashboardCountViewModel _eventLogsNotProcessHUB;

        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _operatinsSystemVesselCountList;
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> OperatinsSystemVesselCountList
        {
            get { return _operatinsSystemVesselCountList; }
            set { Set(() => OperatinsSystemVesselCountList, ref _operatinsSystemVesselCountList, value); }
        }

        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _operatinsSystemGraphList;
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> OperatinsSystemGraphList
        {
            get { return _operatinsSystemGraphList; }
            set { Set(() => OperatinsSystemGraphList, ref _operatinsSystemGraphList, value); }
        }

        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _shipsureVersionVesselCountList;
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> ShipsureVersionVesselCountList
        {
            get { return _shipsureVersionVesselCountList; }
            set { Set(() => ShipsureVersionVesselCountList, ref _shipsureVersionVesselCountList, value); }
        }

        private SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> _certificatesOnVesselGraphList;
        public SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> CertificatesOnVesselGraphList
        {
            get { return _certificatesOnVesselGraphList; }
            set { Set(() => CertificatesOnVesselGraphList, ref _certificatesOnVesselGraphList, value); }
        }



        private SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> _certificatesOnVesselCountList;
        public SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> CertificatesOnVesselCountList
        {
            get { return _certificatesOnVesselCountList; }
            set { Set(() => CertificatesOnVesselCountList, ref _certificatesOnVesselCountList, value); }
        }

        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _shipsureVersionGraphList;


        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pendingPkgConfirmationVesselCountList;
        private ReplicationRoomDetail _allReplicationRoomCounts;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _vesselRealeasedGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _vesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pKGNotSentToVesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _pKGNotRCVDFromVesselGraphList;
        private SpecialisedObservableCollection<ReplicationRoomDetailGraphList> _backupNotTakenGraphList;


        private SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> _replicationRoomDetailList;
        public SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> ReplicationRoomDetailList
        {
            get { return _replicationRoomDetailList; }
            set { Set(() => ReplicationRoomDetailList, ref _replicationRoomDetailList, value); }
        }

        private ReplicationRoomDetailListViewModel _selectedReplicationRoomDetail;
        public ReplicationRoomDetailListViewModel SelectedReplicationRoomDetail
        {
            get { return _selectedReplicationRoomDetail; }
            set { Set(() => SelectedReplicationRoomDetail, ref _selectedReplicationRoomDetail, value); }
        }

        #region - ContextMenu -
        private SpecialisedObservableCollection<MenuItem> _replicationRoomDetailsContextMenu;
        public SpecialisedObservableCollection<MenuItem> ReplicationRoomDetailsContextMenu
        {
            get { return _replicationRoomDetailsContextMenu; }
            set { Set(() => ReplicationRoomDetailsContextMenu, ref _replicationRoomDetailsContextMenu, value); }
        }
        #endregion - ContextMenu -

        private SpecialisedObservableCollection<ReplicationRoomOfficeListViewModel> _replicationDashboardOfficeList;
        public SpecialisedObservableCollection<ReplicationRoomOfficeListViewModel> ReplicationDashboardOfficeList
        {
            get { return _replicationDashboardOfficeList; }
            set { Set(() => ReplicationDashboardOfficeList, ref _replicationDashboardOfficeList, value); }
        }

        /// <summary>
        /// Selecting an office also reloads its graph data, so the setter does more than store the
        /// value.
        /// </summary>
        private ReplicationRoomOfficeListViewModel _selectedOffice;
        public ReplicationRoomOfficeListViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set
            {
                // This returns early when the same office is selected again, so
                // GetGraphDataOfSelectedOffice does not run and reload unchanged data. Set would
                // skip an equal value too, but it would not stop the reload call below it.
                if (_selectedOffice == value) return;
                Set(() => SelectedOffice, ref _selectedOffice, value);
                // The graph reload runs after Set, so SelectedOffice already holds the new office
                // and PropertyChanged has already been raised when the data is fetched.
                GetGraphDataOfSelectedOffice();

            }
        }

        /// <summary>
        /// Selecting a fleet sends that fleet's item keys to whoever listens on the
        /// "TimelineBarChartDataForFleetWise" token.
        /// </summary>
        private ReplicationRoomFleetListViewModel _selectedFleet;
        public ReplicationRoomFleetListViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set
            {
                // Re-selecting the same fleet returns early, so no duplicate message is sent.
                if (SelectedFleet == value)
                    return;

                Set(() => SelectedFleet, ref _selectedFleet, value);
                // If value or its Items is null, the null-conditional chain stops and null is sent
                // instead of a list, so receivers must accept null. The token string must match
                // the receiver's registration exactly, or the message is silently dropped. ToList
                // takes a snapshot of the keys, so later changes to Items are not seen by the
                // receiver.
                Messenger.Default.Send(value?.Items?.Select(x => x.Key).ToList(), "TimelineBarChartDataForFleetWise");
            }
        }

        private string _selectedFleetCountType;
        public string SelectedFleetCountType
        {
            get { return _selectedFleetCountType; }
            set { Set(() => SelectedFleetCountType, ref _selectedFleetCountType, value); }
        }

        private SpecialisedObservableCollection<ReplicationRoomFleetListViewModel> _replicationDashboardFleetList;
        public SpecialisedObservableCollection<ReplicationRoomFleetListViewModel> ReplicationDashboardFleetList
        {
            get { return _replicationDashboardFleetList; }
            set { Set(() => ReplicationDashboardFleetList, ref _replicationDashboardFleetList, value); }
        }

        private SpecialisedObservableCollection<ReplicationRoomFleetVesselList> _replicationDashboardFleetVesselList;
        public SpecialisedObservableCollection<ReplicationRoomFleetVesselList> ReplicationDashboardFleetVesselList
        {
            get { return _replicationDashboardFleetVesselList; }
            set { Set(() => ReplicationDashboardFleetVesselList, ref _replicationDashboardFleetVesselList, value); }
        }

        private int _maxYAxisForGraph;
        private int _majorStepforPKGNotRCVD;
        private int _majorStepforPKGPendingConfirmation;
        private double _oSListWidth;
        /// <summary>
        /// The setter stores the value without raising PropertyChanged, so bindings only see a
        /// value that is set before they read it. Changing it later from code does not update the
        /// view.
        /// </summary>
        public double OSListWidth
        {
            get
            {
                return _oSListWidth;
            }
            set
            {
                _oSListWidth = value;

            }
        }

        private double _versionListWidth;
        /// <summary>
        /// As with OSListWidth, the setter raises no change notification.
        /// </summary>
        public double VersionListWidth
        {
            get
            {
                return _versionListWidth;
            }
            set
            {
                _versionListWidth = value;

            }
        }

        private int _majorStepforPKGNotSent;
        private int _majorStepforVesselreleased;
        private string _vesselReleasedYear;

        private double _majorStepForBackupNotTaken;



        #region - Command -

        private RelayCommand _refreshCommand;
        /// <summary>
        /// Each command is created on first access and then cached, so every binding shares one
        /// instance. Commands built without a canExecute delegate are always enabled.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(this.ExecuteRefreshCommand)); }
        }

        /// <summary>
        /// Method to execute Refresh command
        /// </summary>
        private void ExecuteRefreshCommand()
        {
            // The OS graph selection is cleared before reloading, so no selection from the
            // previous load stays over the refreshed data.
            SelectedOSGraphType = null;
            // The loaders are called one after another in this order. Each one fills its own
            // counts or graph collections.
            GetDashboardPieDetails();
            GetReplicationTypeWiseOfficeList();
            GetNoOfVesselsInEstimatedSizeSlab();
            GetVesselOperatingSystemVersionWiseCount();
            GetVesselBackupNotTaken();
            GetShipsureVersionVesselCount();
            GetCertificateOnVessel();
            GetOutdatedAndUpdatedAppDetails();
            GetPKGNotrecievedVesselFromATimeFrame();
            GetPKGNotSentVesselToATimeFrame();
            GetPKGPendingConfirmationFromVesselAndHUB();
            GetReleasedVesselbyYearCount();
        }

        private RelayCommand<ReplicationDashboardCountViewModel> _showDetailsCommand;
        public RelayCommand<ReplicationDashboardCountViewModel> ShowDetailsCommand
        {
            get { return _showDetailsCommand ?? (_showDetailsCommand = new RelayCommand<ReplicationDashboardCountViewModel>(ExecuteShowDetailsCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailGraphList> _showOSDetailsCommand;
        public RelayCommand<ReplicationRoomDetailGraphList> ShowOSDetailsCommand
        {
            get { return _showOSDetailsCommand ?? (_showOSDetailsCommand = new RelayCommand<ReplicationRoomDetailGraphList>(ExecuteOSDetailsCommand)); }
        }

        private RelayCommand<ReplicationRoomOfficeListViewModel> _showFleetsCommand;
        public RelayCommand<ReplicationRoomOfficeListViewModel> ShowFleetsCommand
        {
            get { return _showFleetsCommand ?? (_showFleetsCommand = new RelayCommand<ReplicationRoomOfficeListViewModel>(ExecuteShowFleetsCommand)); }
        }

        private RelayCommand<object> _showVesselFleetsCommand;
        /// <summary>
        /// The parameter is typed as object, so the compiler does not check what the view binds to
        /// it. ExecuteShowVesselFleetsCommand has to cope with whatever type arrives.
        /// </summary>
        public RelayCommand<object> ShowVesselFleetsCommand
        {
            get { return _showVesselFleetsCommand ?? (_showVesselFleetsCommand = new RelayCommand<object>(ExecuteShowVesselFleetsCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _vesselDetailsCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> VesselDetailsCommand
        {
            get { return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteVesselDetailsCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateValidCertificateCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateValidCertificateCommand
        {
            get { return _navigateValidCertificateCommand ?? (_navigateValidCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteNavigateValidCertificateoCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateExpiredCertificateCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateExpiredCertificateCommand
        {
            get { return _navigateExpiredCertificateCommand ?? (_navigateExpiredCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteNavigateExpiredCertificateoCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateExpire30DaysCertificateCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateExpire30DaysCertificateCommand
        {
            get { return _navigateExpire30DaysCertificateCommand ?? (_navigateExpire30DaysCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteNavigateExpire30DaysCertificateoCommand)); }
        }

        private RelayCommand<string> _fleetVesselDetailsCommand;
        /// <summary>
        /// The command parameter is a plain string supplied by the binding, not a view model.
        /// </summary>
        public RelayCommand<string> FleetVesselDetailsCommand
        {
            get { return _fleetVesselDetailsCommand ?? (_fleetVesselDetailsCommand = new RelayCommand<string>(ExecuteFleetVesselDetailsCommand)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateCount;
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateCountCommand
        {
            get { return _navigateCount ?? (_navigateCount = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteNavigateCountCommand)); }
        }

        private RelayCommand<CertificateOnVesselDetailGraphList> _navigateCertificatesOnVesselServer;
        public RelayCommand<CertificateOnVesselDetailGraphList> NavigateCertificatesOnVesselServer
        {
            get { return _navigateCertificatesOnVesselServer ?? (_navigateCertificatesOnVesselServer = new RelayCommand<CertificateOnVesselDetailGraphList>(ExecuteNavigateCertificatesOnVesselServer)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _navigateToPackageListingCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateToPackageListingCommand
        {
            get { return _navigateToPackageListingCommand ?? (_navigateToPackageListingCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteNavigateToPackageListingCommand)); }
        }

        private RelayCommand _exportReplicationRoomDetailsCommand;
        /// <summary>
        /// Export, add, resolve and view-history all act on the replication room details without a
        /// parameter, so they depend on the view model's current state rather than on a bound item.
        /// </summary>
        public RelayCommand ExportReplicationRoomDetailsCommand
        {
            get { return _exportReplicationRoomDetailsCommand ?? (_exportReplicationRoomDetailsCommand = new RelayCommand(this.ExportData)); }
        }

        private RelayCommand _exportReplicationAddCommand;
        public RelayCommand ExportReplicationAddCommand
        {
            get { return _exportReplicationAddCommand ?? (_exportReplicationAddCommand = new RelayCommand(this.AddReplicationRoomDetailsToImportExportModule)); }
        }

        private RelayCommand _exportReplicationResolveCommand;
        public RelayCommand ExportReplicationResolveCommand
        {
            get { return _exportReplicationResolveCommand ?? (_exportReplicationResolveCommand = new RelayCommand(this.ResolveReplicationRoomDetailsFromImportExportModule)); }
        }

        private RelayCommand _exportReplicationViewHistoryCommand;
        public RelayCommand ExportReplicationViewHistoryCommand
        {
            get { return _exportReplicationViewHistoryCommand ?? (_exportReplicationViewHistoryCommand = new RelayCommand(this.ViewHistoryOfReplicationRoomDetailsFromImportExportModule)); }
        }

        private RelayCommand _sendReminderEmailCommand;
        /// <summary>
        /// Both reminder commands take no parameter, so the recipients come from the view model's
        /// current state.
        /// </summary>
        public RelayCommand SendReminderEmailCommand
        {
            get { return _sendReminderEmailCommand ?? (_sendReminderEmailCommand = new RelayCommand(this.SendReminderEmail)); }
        }

        private RelayCommand _sendCustomReminderEmailCommand;
        public RelayCommand SendCustomReminderEmailCommand
        {
            get { return _sendCustomReminderEmailCommand ?? (_sendCustomReminderEmailCommand = new RelayCommand(this.SendCustomReminderEmail)); }
        }

        private RelayCommand<ReplicationRoomDetailListViewModel> _supportRemarksCommand;
        public RelayCommand<ReplicationRoomDetailListViewModel> SupportRemarksCommand
        {
            get { return _supportRemarksCommand ?? (_supportRemarksCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(ExecuteSupportRemarksCommand)); }
        }
        #endregion - Command -
      
    }
}
