/*
 * Backs the jobs tab inside the merge dialog. It lists job rows, tracks the selected job, and
 * exposes two commands, MergeJobCommand and RemoveCommand, both enabled only while a job is
 * selected. Changing SelectedJob makes every command created so far re-query CanExecute.
 * MergeJobCommand builds a navigation parameter from the selected job and the stored vessel id,
 * then opens the merge-job sub-dialog through the module navigation service. Cleanup releases the
 * list and the selection and clears the vessel id.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog
{
    public class MergeDataMergeDialogJobsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Taken from the constructor and passed on as VesselId when the merge-job sub-dialog
        /// opens.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<GenericSearchJobResponseViewModel> _jobsMaintainerData;
        private GenericSearchJobResponseViewModel _selectedJob;


        /// <summary>
        /// Both command fields stay null until their properties are first read.
        /// </summary>
        private RelayCommand _mergeJobCommand;
        private RelayCommand _removeCommand;

        public SpecialisedObservableCollection<GenericSearchJobResponseViewModel> JobsMaintainerData
        {
            get => _jobsMaintainerData;
            set => base.Set(() => JobsMaintainerData, ref _jobsMaintainerData, value);
        }

        public GenericSearchJobResponseViewModel SelectedJob
        {
            get => _selectedJob;
            set
            {
                // Only a real change of value triggers the command refresh.
                if (base.Set(() => SelectedJob, ref _selectedJob, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        public RelayCommand MergeJobCommand
        {
            // CanOpenMergeDialog gates execution, which OpenMergeDialogue depends on to find a
            // selected job.
            get => _mergeJobCommand ?? (_mergeJobCommand = new RelayCommand(OpenMergeDialogue, CanOpenMergeDialog));

        }

        public RelayCommand RemoveCommand
        {
            get => _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove));

        }

       

        /// <summary>
        /// The runtime constructor passes false as the last base argument, while the design-time
        /// constructor passes true.
        /// </summary>
        public MergeDataMergeDialogJobsTabViewModel(INavigationContext context, string vesselId) : base(context, "JOBS", true, false)
        {
            _vesselId = vesselId;
            InitialiseJobList();
            AddDummyData();

        }

        public MergeDataMergeDialogJobsTabViewModel() : base(NavigationContext.DesignContext(), "JOBS", true, true)
        {

            // Builds and fills the list only in design mode, so the designer shows the two rows.
            if (base.IsInDesignMode)
            {
                InitialiseJobList();
                AddDummyData();
            }
        }

        private void InitialiseJobList()
        {
            // Every call replaces the current list with a new empty one; there is no null check.
            JobsMaintainerData = new SpecialisedObservableCollection<GenericSearchJobResponseViewModel>(NavigationContext);
        }

        private void AddDummyData()
        {
            if (_jobsMaintainerData != null)
            {
                // Each row wraps a job search response together with this tab's NavigationContext.
                JobsMaintainerData.Add(new GenericSearchJobResponseViewModel(new Contracts.Custom.PMSLibrary.GenericSearchJobResponse()
                {
                    JobName = "903 CYL LINER & LUBCATOR",
                    JobType = "SER",
                    SystemArea = "Cylinder Liner",
                    JobIntervalType = "Counterr Bassed",
                    RunningHoursCounter = "16000",


                }, NavigationContext));


                JobsMaintainerData.Add(new GenericSearchJobResponseViewModel(new Contracts.Custom.PMSLibrary.GenericSearchJobResponse()
                {
                    JobName = "CAMSHAFT CHAIN DRIVE INSPECTION",
                    JobType = "INS",
                    SystemArea = "Camshat incl Bearings & Drive Arrangements",
                    JobIntervalType = "Counterr Bassed",
                    CalendarBasedCounter = "3 M",
                    RunningHoursCounter = "16000",


                }, NavigationContext));

            }
        }

        private void OpenMergeDialogue()
        {
            // Expects SelectedJob to be set; it reads JobName, JobId and SystemAreaId straight
            // from it, relying on CanOpenMergeDialog having allowed execution.
            var marineMaintenanceParameter = new Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
            {
                JobDescription = SelectedJob.JobName,
                JobId = SelectedJob.JobId,
                VesselId = _vesselId,
                SystemAreaId = SelectedJob.SystemAreaId,
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMergeDataMergeJobSubDialog(NavigationContext, marineMaintenanceParameter);
        }

        private void Remove()
        {
           
        }

        /// <summary>
        /// Same condition as CanOpenMergeDialog, so both commands are enabled and disabled
        /// together.
        /// </summary>
        private bool CanRemove()
        {
            return SelectedJob != null;
        }

        private bool CanOpenMergeDialog()
        {
            return SelectedJob != null;
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Each command is checked separately, because either may not have been created yet by
            // a binding.
            if (_mergeJobCommand != null)
            {
                _mergeJobCommand.RaiseCanExecuteChanged();

            }


            if (_removeCommand != null)
            {
                _removeCommand.RaiseCanExecuteChanged();

            }

        }

        public override void Cleanup()
        {
            if (_jobsMaintainerData != null)
            {
                _jobsMaintainerData.Cleanup();
                _jobsMaintainerData = null;

            }

            // Cleared through the field, so no PropertyChanged is raised and no command refresh
            // runs during cleanup.
            if (_selectedJob != null)
            {
                _selectedJob.Cleanup();
                _selectedJob = null;
            }

            if (string.IsNullOrWhiteSpace(_vesselId) == false)
            {
                _vesselId = null;
            }

            if (_selectedJob != null)
            {
                _selectedJob.Cleanup();
                _selectedJob = null;
            }


            

            base.Cleanup();


        }
    }
}
