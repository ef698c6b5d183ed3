/*
 * Backs the vessel-side jobs sub-tab of the merge-data screen. It exposes a list of job rows under
 * the title "VESSEL". The constructor creates the list and then fills it with two fixed job
 * entries. Cleanup releases the list before handing over to the base class.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs
{
    public class MergeDataJobsVesselSubTabViewModel : TabItemViewModel
    {
        private SpecialisedObservableCollection<GenericSearchJobResponseViewModel> _jobsMaintainerData;
        public SpecialisedObservableCollection<GenericSearchJobResponseViewModel> JobsMaintainerData
        {
            get => _jobsMaintainerData;
            set => base.Set(() => JobsMaintainerData, ref _jobsMaintainerData, value);
        }

        /// <summary>
        /// The vesselId argument is not stored in this class; the list is created and filled in
        /// that order.
        /// </summary>
        public MergeDataJobsVesselSubTabViewModel(INavigationContext context, string vesselId) : base(context, "VESSEL", true, true)
        {
            InitialiseJobList();
            AddDummyData();
        }

        /// <summary>
        /// Design-time constructor: no list is created, so bindings see a null JobsMaintainerData.
        /// </summary>
        public MergeDataJobsVesselSubTabViewModel() : base(NavigationContext.DesignContext(), "VESSEL", true, true)
        {

            if (base.IsInDesignMode)
            {

            }
        }

        private void InitialiseJobList()
        {
            // Every call creates a new empty collection tied to this tab's NavigationContext and
            // raises a change notification through the property.
            JobsMaintainerData = new SpecialisedObservableCollection<GenericSearchJobResponseViewModel>(NavigationContext);
        }

        private void AddDummyData()
        {
            if (_jobsMaintainerData != null)
            {
                // Each row wraps a job search response together with NavigationContext; only the
                // second row sets CalendarBasedCounter.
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

        public override void Cleanup()
        {
            // The collection is cleaned up before the reference is dropped, so its entries are
            // released while still reachable.
            if (_jobsMaintainerData != null)
            {
                _jobsMaintainerData.Cleanup();
                _jobsMaintainerData = null;

            }


            base.Cleanup();


        }
    }
}
