/*
 * Backs the office-side jobs sub-tab of the merge-data screen. It holds a list of job rows and the
 * job the user selects, under the title "OFFICE". The constructor stores the vessel id, creates
 * the list and adds two fixed job entries. The selected job raises only the property-change
 * notification from Set, and it drives no command in this class. Cleanup releases the list and
 * clears the selection and the vessel id.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs
{
    public class MergeDataJobsOfficeSubTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Stored from the constructor; nothing else in this class reads it, and Cleanup sets it
        /// back to null.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<GenericSearchJobResponseViewModel> _jobsMaintainerData;
        private GenericSearchJobResponseViewModel _selectedJobDescription;

        public SpecialisedObservableCollection<GenericSearchJobResponseViewModel> JobsMaintainerData
        {
            get => _jobsMaintainerData;
            set => base.Set(() => JobsMaintainerData, ref _jobsMaintainerData, value);
        }

        public GenericSearchJobResponseViewModel SelectedJobDescription
        {
            get => _selectedJobDescription;
            set
            {
                // Set raises PropertyChanged only when the value actually changes; nothing further
                // happens when it does.
                if (base.Set(() => SelectedJobDescription, ref _selectedJobDescription, value))
                {

                }
            }
        }

        public MergeDataJobsOfficeSubTabViewModel(INavigationContext context, string vesselId) : base(context, "OFFICE", true, true)
        {
            _vesselId = vesselId;
            InitialiseJobList();
            AddDummyData();
        }

        /// <summary>
        /// Design-time constructor: no list is created, so JobsMaintainerData stays null.
        /// </summary>
        public MergeDataJobsOfficeSubTabViewModel() : base(NavigationContext.DesignContext(), "OFFICE", true, true)
        {

            if (base.IsInDesignMode)
            {

            }
        }

        private void InitialiseJobList()
        {
            // Unlike the component tabs, there is no null check here, so every call replaces the
            // current list with a new empty one.
            JobsMaintainerData = new SpecialisedObservableCollection<GenericSearchJobResponseViewModel>(NavigationContext);
        }

        private void AddDummyData()
        {
            if (_jobsMaintainerData != null)
            {
                // Counter values are kept as strings in the response object, for example "16000"
                // running hours.
                JobsMaintainerData.Add(new GenericSearchJobResponseViewModel(new Contracts.Custom.PMSLibrary.GenericSearchJobResponse()
                {
                    JobName = "903 CYL LINER & LUBCATOR",
                    JobType = "SER",
                    SystemArea = "Cylinder Liner",
                    JobIntervalType = "Counterr Bassed",
                    RunningHoursCounter = "16000",


                }, NavigationContext));


                // The second entry also sets CalendarBasedCounter, so the two rows differ in which
                // interval fields they carry.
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

        public override void Cleanup()
        {
            if (_jobsMaintainerData != null)
            {
                _jobsMaintainerData.Cleanup();
                _jobsMaintainerData = null;

            }

            if (_selectedJobDescription != null)
            {
                // Cleared through the field, so no PropertyChanged is raised during cleanup.
                _selectedJobDescription = null;
            }

            if (string.IsNullOrWhiteSpace(_vesselId) == false)
            {
                _vesselId = null;
            }

            base.Cleanup();


        }
    }
}
