/*
 * Backs a dialog for merging a job. A refresh reads the vessel, system area, job ids and job
 * description from a MarineMaintenanceParameter, then loads the vessel header for that vessel. The
 * job list is created and filled with two fixed entries in the constructor, so it exists before
 * any refresh. MergeJobCommand is enabled only while a job is selected, and every change of
 * selection re-queries it. Cleanup clears the ids and releases the list, header and selected job.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using MarinePMS = EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog.MergeDataMergeJobsSubDialog
{
    public class MergeDataJobsMergeSubDialogViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        private string _jobId;
        private string _systemAreaId;

        /// <summary>
        /// Created in the constructor using the NavigationContext available at that point.
        /// </summary>
        private SpecialisedObservableCollection<GenericSearchJobResponseViewModel> _jobsMaintainerData;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private GenericSearchJobResponseViewModel _selectedJob;

        private string _jobName;
        #region Properties
        public SpecialisedObservableCollection<GenericSearchJobResponseViewModel> JobsMaintainerData
        {
            get { return _jobsMaintainerData; }
            set { Set(() => JobsMaintainerData, ref _jobsMaintainerData, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public GenericSearchJobResponseViewModel SelectedJob
        {
            get { return _selectedJob; }
            set
            {
                // MVVM Light's Set returns true only when the value actually changes, so setting
                // the same job again does not re-raise command changes.
                if (Set(() => SelectedJob, ref _selectedJob, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }
        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }

        #endregion

        #region Commands
        private RelayCommand _mergeJobCommand;
        public RelayCommand MergeJobCommand
        {
            get { return _mergeJobCommand ?? (_mergeJobCommand = new RelayCommand(MergeJob, CanMergeJob)); }
        }

        #endregion

        public MergeDataJobsMergeSubDialogViewModel() : base("Merge Job", "Merge Job", null)
        {
            if (IsInDesignMode)
            {
                // Add design time behvior by default
            }

            // The list must exist first, because AddDummyData adds rows only when the collection
            // is not null.
            InitialiseJobList();
            AddDummyData();
        }

        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            // The header is loaded before the change notifications below, so bindings re-read
            // VesselHeaderDetail and SelectedJob only once the load has completed.
            await GetVesselHeaderDetail();
            RaisePropertyChanged(() => VesselHeaderDetail);
            RaisePropertyChanged(() => SelectedJob);


        }

        private void InitialiseJobList()
        {
            JobsMaintainerData = new SpecialisedObservableCollection<GenericSearchJobResponseViewModel>(NavigationContext);
        }

        private void AddDummyData()
        {
            if (_jobsMaintainerData is object)
            {
                JobsMaintainerData.Add(new GenericSearchJobResponseViewModel(new MarinePMS.GenericSearchJobResponse()
                {
                    JobName = "903 CYL LINER & LUBCATOR",
                    JobType = "SER",
                    SystemArea = "Cylinder Liner",
                    JobIntervalType = "Counterr Bassed",
                    RunningHoursCounter = "16000"
                }, NavigationContext));

                JobsMaintainerData.Add(new GenericSearchJobResponseViewModel(new MarinePMS.GenericSearchJobResponse()
                {
                    JobName = "CAMSHAFT CHAIN DRIVE INSPECTION",
                    JobType = "INS",
                    SystemArea = "Camshat incl Bearings & Drive Arrangements",
                    JobIntervalType = "Counterr Bassed",
                    CalendarBasedCounter = "3 M",
                    RunningHoursCounter = "16000"
                }, NavigationContext));
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, leaving the ids and JobName from an earlier
            // refresh unchanged.
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter parameters = parameter as MarineMaintenanceParameter;

                if (parameters is object)
                {
                    _vesselId = parameters.VesselId;
                    _systemAreaId = parameters.SystemAreaId;
                    _jobId = parameters.JobId;
                    // JobName goes through its property setter so the view is notified, while the
                    // three ids are stored only in fields.
                    JobName = parameters.JobDescription; 
                }

            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused on later refreshes. Only its
            // VesselId is replaced before each reload.
            if (VesselHeaderDetail == null)
            {
                // ID is passed through from the base class along with the navigation context.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();

        }

        private void MergeJob()
        { 
        }

        private bool CanMergeJob()
        {
            // Enabled only when a job row is selected. A null selection disables the command.
            return SelectedJob is object;
        }
        public void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        public void RaiseCommandChanges()
        {
            // Checks the backing field so that the MergeJobCommand getter does not create the
            // command merely to notify it.
            if (_mergeJobCommand is object)
            {
                MergeJobCommand.RaiseCanExecuteChanged();
            }
        }
        public override void Cleanup()
        {
            // All three ids end up null whatever they held. They are written directly, so no
            // change notifications are raised.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                _vesselId = null;
            }
            if (!string.IsNullOrWhiteSpace(_jobId))
            {
                _jobId = null;
            }
            if (!string.IsNullOrWhiteSpace(_systemAreaId))
            {
                _systemAreaId = null;
            }

            // Backing fields are cleared directly rather than through the properties, so bound
            // views get no change notifications during cleanup.
            if (_jobsMaintainerData is object)
            {
                _jobsMaintainerData.Cleanup();
                _jobsMaintainerData = null;
            }

            if (_vesselHeaderDetail is object)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            // The selected job is cleaned up separately after the list has already been cleaned.
            if (_selectedJob is object)
            {
                _selectedJob.Cleanup();
                _selectedJob = null;
            }

            base.Cleanup();
        }
    }
}
