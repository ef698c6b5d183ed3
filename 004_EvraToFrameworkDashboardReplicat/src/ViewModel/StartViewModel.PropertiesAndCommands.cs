/*
 * Holds the bindable state and commands of the vessel IT monitoring dashboard start view: count
 * view models, graph and count series, office, fleet and vessel lists, current selections, and
 * chart step and width values. Every property setter goes through Set, which stores the value in
 * its backing field and raises a change notification for bound views. Only
 * SelectedReplicationRoomDetail does more, calling RaiseAddEditResolveChanges when the selection
 * changes. The constructor subscribes to two bool messenger tokens, and the commands are built
 * lazily and point at handler methods of this class. Static accessors keep a grid reference in a
 * static field that all instances share.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Replication;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Dashboard.Replication.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    public partial class StartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// One of several ReplicationDashboardCountViewModel properties; any of them can be passed
        /// as the parameter of ShowDetailsCommand, whose handler receives that instance.
        /// </summary>
        public ReplicationDashboardCountViewModel DownloadManagerInstalledVessels
        {
            get { return _downloadManagerInstalledVessels; }
            set { Set(() => DownloadManagerInstalledVessels, ref _downloadManagerInstalledVessels, value); }
        }

        public ReplicationDashboardCountViewModel DownloadMgrInstalledManualVesCount
        {
            get { return _downloadMgrInstalledManualVesCount; }
            set { Set(() => DownloadMgrInstalledManualVesCount, ref _downloadMgrInstalledManualVesCount, value); }
        }

        public ReplicationDashboardCountViewModel DownloadMgrInstalledAutoVesCount
        {
            get { return _downloadMgrInstalledAutoVesCount; }
            set { Set(() => DownloadMgrInstalledAutoVesCount, ref _downloadMgrInstalledAutoVesCount, value); }
        }

        /// <summary>
        /// Holds one count view model like the properties above; setting it only raises a change
        /// notification and starts no other logic here.
        /// </summary>
        public ReplicationDashboardCountViewModel CourrentSelectedCountType
        {
            get { return _courrentSelectedCountType; }
            set { Set(() => CourrentSelectedCountType, ref _courrentSelectedCountType, value); }
        }

        /// <summary>
        /// Same element type as OperatinsSystemVesselCountList and OperatinsSystemGraphList items
        /// and as the ShowOSDetailsCommand parameter; setting it only notifies bindings.
        /// </summary>
        public ReplicationRoomDetailGraphList SelectedOSGraphType
        {
            get { return _selectedOSGraphType; }
            set { Set(() => SelectedOSGraphType, ref _selectedOSGraphType, value); }
        }

        public ReplicationDashboardCountViewModel OperatingSystemInVessels
        {
            get { return _operatingSystemInVessels; }
            set { Set(() => OperatingSystemInVessels, ref _operatingSystemInVessels, value); }
        }

        public ReplicationDashboardCountViewModel ShipsureVersionInVessels
        {
            get { return _shipsureVersionInVessels; }
            set { Set(() => ShipsureVersionInVessels, ref _shipsureVersionInVessels, value); }
        }

        public ReplicationDashboardCountViewModel DataPkgPendingConfirmationVessels
        {
            get { return _dataPkgPendingConfirmationVessels; }
            set { Set(() => DataPkgPendingConfirmationVessels, ref _dataPkgPendingConfirmationVessels, value); }
        }

        public ReplicationDashboardCountViewModel StatusPkgPendingConfirmationVessels
        {
            get { return _statusPkgPendingConfirmationVessels; }
            set { Set(() => StatusPkgPendingConfirmationVessels, ref _statusPkgPendingConfirmationVessels, value); }
        }

        public ReplicationDashboardCountViewModel DocumentPkgPendingConfirmationVessels
        {
            get { return _documentPkgPendingConfirmationVessels; }
            set { Set(() => DocumentPkgPendingConfirmationVessels, ref _documentPkgPendingConfirmationVessels, value); }
        }
        /// <summary>
        /// Another count view model, set and notified like the ones above.
        /// </summary>
        public ReplicationDashboardCountViewModel EventLogsNotProcessHUB
        {
            get { return _eventLogsNotProcessHUB; }
            set { Set(() => EventLogsNotProcessHUB, ref _eventLogsNotProcessHUB, value); }
        }


        /// <summary>
        /// Replacing the whole collection raises a notification through Set; adding or removing
        /// items inside it does not pass through this setter and depends on the collection type's
        /// own notifications.
        /// </summary>
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> OperatinsSystemVesselCountList
        {
            get { return _operatinsSystemVesselCountList; }
            set { Set(() => OperatinsSystemVesselCountList, ref _operatinsSystemVesselCountList, value); }
        }

        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> OperatinsSystemGraphList
        {
            get { return _operatinsSystemGraphList; }
            set { Set(() => OperatinsSystemGraphList, ref _operatinsSystemGraphList, value); }
        }

        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> ShipsureVersionVesselCountList
        {
            get { return _shipsureVersionVesselCountList; }
            set { Set(() => ShipsureVersionVesselCountList, ref _shipsureVersionVesselCountList, value); }
        }

        /// <summary>
        /// Certificate series use CertificateOnVesselDetailGraphList rather than
        /// ReplicationRoomDetailGraphList; its items match the parameter type of
        /// NavigateCertificatesOnVesselServer.
        /// </summary>
        public SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> CertificatesOnVesselGraphList
        {
            get { return _certificatesOnVesselGraphList; }
            set { Set(() => CertificatesOnVesselGraphList, ref _certificatesOnVesselGraphList, value); }
        }

        public SpecialisedObservableCollection<CertificateOnVesselDetailGraphList> CertificatesOnVesselCountList
        {
            get { return _certificatesOnVesselCountList; }
            set { Set(() => CertificatesOnVesselCountList, ref _certificatesOnVesselCountList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> ShipsureVersionGraphList
        {
            get { return _shipsureVersionGraphList; }
            set { Set(() => ShipsureVersionGraphList, ref _shipsureVersionGraphList, value); }
        }

        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> PendingPkgConfirmationVesselCountList
        {
            get { return _pendingPkgConfirmationVesselCountList; }
            set { Set(() => PendingPkgConfirmationVesselCountList, ref _pendingPkgConfirmationVesselCountList, value); }
        }
        /// <summary>
        /// A single ReplicationRoomDetail object rather than a collection; bindings are notified
        /// only when the whole object is replaced, not when its members change.
        /// </summary>
        public ReplicationRoomDetail AllReplicationRoomCounts
        {
            get { return _allReplicationRoomCounts; }
            set { Set(() => AllReplicationRoomCounts, ref _allReplicationRoomCounts, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> VesselRealeasedGraphList
        {
            get { return _vesselRealeasedGraphList; }
            set { Set(() => VesselRealeasedGraphList, ref _vesselRealeasedGraphList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> VesselGraphList
        {
            get { return _vesselGraphList; }
            set { Set(() => VesselGraphList, ref _vesselGraphList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> PKGNotSentToVesselGraphList
        {
            get { return _pKGNotSentToVesselGraphList; }
            set { Set(() => PKGNotSentToVesselGraphList, ref _pKGNotSentToVesselGraphList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> PKGNotRCVDFromVesselGraphList
        {
            get { return _pKGNotRCVDFromVesselGraphList; }
            set { Set(() => PKGNotRCVDFromVesselGraphList, ref _pKGNotRCVDFromVesselGraphList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomDetailGraphList> BackupNotTakenGraphList
        {
            get { return _backupNotTakenGraphList; }
            set { Set(() => BackupNotTakenGraphList, ref _backupNotTakenGraphList, value); }
        }
        /// <summary>
        /// Items here have the type taken by VesselDetailsCommand, the three certificate navigation
        /// commands and NavigateCount, so a row can pass itself as the command parameter.
        /// </summary>
        public SpecialisedObservableCollection<ReplicationRoomDetailListViewModel> ReplicationRoomDetailList
        {
            get { return _replicationRoomDetailList; }
            set { Set(() => ReplicationRoomDetailList, ref _replicationRoomDetailList, value); }
        }
        /// <summary>
        /// The one property whose setter does more than store and notify.
        /// </summary>
        public ReplicationRoomDetailListViewModel SelectedReplicationRoomDetail
        {
            get
            {
                return _selectedReplicationRoomDetail;
            }
            set
            {
                // Set reports whether the stored value changed, so assigning the row that is
                // already selected skips RaiseAddEditResolveChanges; only a different row, or null
                // after a row, triggers it.
                if (Set(() => SelectedReplicationRoomDetail, ref _selectedReplicationRoomDetail, value))
                {
                    RaiseAddEditResolveChanges();
                }
            }
        }
        /// <summary>
        /// MenuItem entries for the detail list's context menu; replacing the collection notifies
        /// bindings.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReplicationRoomDetailsContextMenu
        {
            get { return _replicationRoomDetailsContextMenu; }
            set { Set(() => ReplicationRoomDetailsContextMenu, ref _replicationRoomDetailsContextMenu, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomOfficeListViewModel> ReplicationDashboardOfficeList
        {
            get { return _replicationDashboardOfficeList; }
            set { Set(() => ReplicationDashboardOfficeList, ref _replicationDashboardOfficeList, value); }
        }
        /// <summary>
        /// Plain selection with no side effects; the office list's items are also the parameter
        /// type of ShowFleetsCommand.
        /// </summary>
        public ReplicationRoomOfficeListViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set { Set(() => SelectedOffice, ref _selectedOffice, value); }
        }
        /// <summary>
        /// Plain selection of a fleet row; unlike SelectedReplicationRoomDetail, changing it calls
        /// nothing else.
        /// </summary>
        public ReplicationRoomFleetListViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }
        /// <summary>
        /// Stored as a string, not as a count view model like CourrentSelectedCountType.
        /// </summary>
        public string SelectedFleetCountType
        {
            get { return _selectedFleetCountType; }
            set { Set(() => SelectedFleetCountType, ref _selectedFleetCountType, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomFleetListViewModel> ReplicationDashboardFleetList
        {
            get { return _replicationDashboardFleetList; }
            set { Set(() => ReplicationDashboardFleetList, ref _replicationDashboardFleetList, value); }
        }
        public SpecialisedObservableCollection<ReplicationRoomFleetVesselList> ReplicationDashboardFleetVesselList
        {
            get { return _replicationDashboardFleetVesselList; }
            set { Set(() => ReplicationDashboardFleetVesselList, ref _replicationDashboardFleetVesselList, value); }
        }
        /// <summary>
        /// Integer chart values; changing one only notifies the bound chart and recomputes nothing
        /// here.
        /// </summary>
        public int MaxYAxisForGraph
        {
            get { return _maxYAxisForGraph; }
            set { Set(() => MaxYAxisForGraph, ref _maxYAxisForGraph, value); }
        }  
        public int MajorStepforPKGNotRCVD
        {
            get { return _majorStepforPKGNotRCVD; }
            set { Set(() => MajorStepforPKGNotRCVD, ref _majorStepforPKGNotRCVD, value); }
        }
        public int MajorStepforPKGPendingConfirmation
        {
            get { return _majorStepforPKGPendingConfirmation; }
            set { Set(() => MajorStepforPKGPendingConfirmation, ref _majorStepforPKGPendingConfirmation, value); }
        }


        /// <summary>
        /// Width values are double so they can bind to layout sizes directly.
        /// </summary>
        public double OSListWidth
        {
            get { return _oSListWidth; }
            set { Set(() => OSListWidth, ref _oSListWidth, value); }            
        }

        public double VersionListWidth
        {
            get { return _versionListWidth; }
            set { Set(() => VersionListWidth, ref _versionListWidth, value); }
        }

        public int MajorStepforPKGNotSent
        {
            get { return _majorStepforPKGNotSent; }
            set { Set(() => MajorStepforPKGNotSent, ref _majorStepforPKGNotSent, value); }
        }
        public int MajorStepforVesselreleased
        {
            get { return _majorStepforVesselreleased; }
            set { Set(() => MajorStepforVesselreleased, ref _majorStepforVesselreleased, value); }
        }
        /// <summary>
        /// Kept as a string, so no numeric range is enforced when it is set.
        /// </summary>
        public string VesselReleasedYear
        {
            get { return _vesselReleasedYear; }
            set { Set(() => VesselReleasedYear, ref _vesselReleasedYear, value); }
        }
        /// <summary>
        /// Declared double, unlike the int step properties above, so a fractional step can be
        /// bound.
        /// </summary>
        public double MajorStepForBackupNotTaken
        {
            get { return _majorStepForBackupNotTaken; }
            set { Set(() => MajorStepForBackupNotTaken, ref _majorStepForBackupNotTaken, value); }
        }
        /// <summary>
        /// Static accessors in the WPF attached-property style: they read and write a VGridView on
        /// the given element through VGridViewProperty; element must be non-null or the call
        /// throws.
        /// </summary>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            // The direct cast throws InvalidCastException if the element holds a value of another
            // type under VGridViewProperty.
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Has the signature of a dependency-property change callback; it ignores eventArgs and
        /// keeps obj, the element whose value changed, not the new value.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs eventArgs)
        {
           // dataGrid is static, so the last element reported here is seen by every StartViewModel
           // instance; the as-cast leaves it null when obj is not a VGridView.
           dataGrid = obj as VGridView;       
        }

        /// <summary>
        /// Passes the same caption twice plus an icon resource key to the base navigation view
        /// model.
        /// </summary>
        public StartViewModel() : base("VESSEL IT MONITORING DASHBOARD", "VESSEL IT MONITORING DASHBOARD", new ResourceIcon("ReplicationDashboardGeometry"))
        {
            // Only bool messages sent with the token TokenForGridSelection reach SelectionChanged
            // here, which receives the bool itself; untokened or differently typed messages are
            // not delivered to this registration.
            Messenger.Default.Register<bool>(this, "TokenForGridSelection", SelectionChanged);
            // Bool messages sent with the token SupportIssueAddFromDashboard run
            // RefreshReplicationListOnAdd, so another view can ask this dashboard to reload its
            // list after adding an item.
            Messenger.Default.Register<bool>(this, "SupportIssueAddFromDashboard", RefreshReplicationListOnAdd);
        }

        #region Commands
        /// <summary>
        /// The null-coalescing assignment builds each command on its first read and returns that
        /// same instance afterwards, so repeated binding reads share one object; no canExecute
        /// delegate is passed, so each command reports that it can always execute.
        /// </summary>
        public RelayCommand RefreshCommand { get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshRelicationDashboard)); } }
        /// <summary>
        /// The view's command parameter is handed straight to ShowDetails, so one command serves
        /// every count view model above.
        /// </summary>
        public RelayCommand<ReplicationDashboardCountViewModel> ShowDetailsCommand { get { return _showDetailsCommand ?? (_showDetailsCommand = new RelayCommand<ReplicationDashboardCountViewModel>(ShowDetails)); } }
        public RelayCommand<ReplicationRoomDetailGraphList> ShowOSDetailsCommand { get { return _showOSDetailsCommand ?? (_showOSDetailsCommand = new RelayCommand<ReplicationRoomDetailGraphList>(ShowOSDetails)); } }
        /// <summary>
        /// Receives the clicked office row; the handler is ShowFleetList, not a selection setter,
        /// so SelectedOffice is not changed by this line.
        /// </summary>
        public RelayCommand<ReplicationRoomOfficeListViewModel> ShowFleetsCommand { get { return _showFleetsCommand ?? (_showFleetsCommand = new RelayCommand<ReplicationRoomOfficeListViewModel>(ShowFleetList)); } }
        /// <summary>
        /// Typed object, so ShowVesselFleetList gets whatever parameter the view supplies and does
        /// any type handling itself.
        /// </summary>
        public RelayCommand<object> ShowVesselFleetsCommand { get { return _showVesselFleetsCommand ?? (_showVesselFleetsCommand = new RelayCommand<object>(ShowVesselFleetList)); } }
        public RelayCommand<ReplicationRoomDetailListViewModel> VesselDetailsCommand { get { return _vesselDetailsCommand ?? (_vesselDetailsCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateVesselDetails)); } }
        /// <summary>
        /// The three certificate navigation commands take the same row type and differ only in the
        /// handler they call.
        /// </summary>
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateValidCertificateCommand { get { return _navigateValidCertificateCommand ?? (_navigateValidCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateValidCertificateDetails)); } }
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateExpiredCertificateCommand { get { return _navigateExpiredCertificateCommand ?? (_navigateExpiredCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateExpiredCertificateDetails)); } }
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateExpire30DaysCertificateCommand { get { return _navigateExpire30DaysCertificateCommand ?? (_navigateExpire30DaysCertificateCommand = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateExpire30DaysCertificateDetails)); } }
        /// <summary>
        /// Takes a plain string parameter rather than a row object.
        /// </summary>
        public RelayCommand<string> FleetVesselDetailsCommand { get { return _fleetVesselDetailsCommand ?? (_fleetVesselDetailsCommand = new RelayCommand<string>(NavigateFleetVesselDetails)); } }
        /// <summary>
        /// Another command over detail rows, routed to NavigateToView.
        /// </summary>
        public RelayCommand<ReplicationRoomDetailListViewModel> NavigateCount { get { return _navigateCount ?? (_navigateCount = new RelayCommand<ReplicationRoomDetailListViewModel>(NavigateToView)); } }

        /// <summary>
        /// Takes a certificate graph entry, the element type of CertificatesOnVesselGraphList and
        /// CertificatesOnVesselCountList.
        /// </summary>
        public RelayCommand<CertificateOnVesselDetailGraphList> NavigateCertificatesOnVesselServer { get { return _navigateCertificatesOnVesselServer ?? (_navigateCertificatesOnVesselServer = new RelayCommand<CertificateOnVesselDetailGraphList>(NavigateCertificateOnVesselServer)); } }

        #endregion
    }
}
