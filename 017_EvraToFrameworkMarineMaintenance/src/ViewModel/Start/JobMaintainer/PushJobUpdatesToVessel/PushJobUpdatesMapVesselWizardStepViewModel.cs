namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
    using EvraTo.Framework.Common.Module.ViewModel.PMSLibrary;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

    /// <summary>
    /// The wizard step for selecting the mapped vessels to push job updates to.
    /// </summary>
    public class PushJobUpdatesMapVesselWizardStepViewModel : Common.Module.Patterns.Wizard.WizardStepViewModel<PushJobUpdatesSharedDataViewModel>
    {
        #region Fields

        private bool _isAllSelected;
        private SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> _vesselList;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether is all selected.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is all selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }

            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value does not re-push the selection to every vessel.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    OnIsAllSelectedChanged();
                }
            }
        }

        public SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel> VesselList
        {
            get
            {
                return _vesselList;
            }

            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PushJobUpdatesMapVesselWizardStepViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="commandChangesAction">The command changes action.</param>
        /// <param name="sharedObject">The shared object.</param>
        public PushJobUpdatesMapVesselWizardStepViewModel(INavigationContext navigationContext, System.Action commandChangesAction, PushJobUpdatesSharedDataViewModel sharedObject)
            : base(navigationContext, "Vessel Mapping", commandChangesAction, sharedObject, 2)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PushJobUpdatesMapVesselWizardStepViewModel"/> class.
        /// </summary>
        public PushJobUpdatesMapVesselWizardStepViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            // The mapped vessels are loaded only on the first visit. Returning to this step keeps
            // the earlier list and its selections. The task is not awaited, so the step shows
            // before the data arrives.
            if (VesselList == null)
            {
                Task task = GetMappedVesselList();
            }

            base.OnSelected();
        }

        /// <summary>
        /// Determines whether this instance can go next.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can go next; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanGoNext()
        {
            // Next stays disabled until the list has loaded and at least one vessel is ticked.
            return VesselList != null && VesselList.Any(x => x.IsSelected);
        }

        /// <summary>
        /// Goes the next.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null && VesselList != null && VesselList.Any(x => x.IsSelected))
            {
                // Only the ids of the ticked vessels are passed on. Later steps and Finish read
                // SharedData.SelectedVesselIds.
                SharedData.SelectedVesselIds = VesselList.Where(x => x.IsSelected).Select(x => x.VesselId).ToList();
            }

            base.GoNext();
        }

        #region Backend
        /// <summary>
        /// Gets the mapped vessel list.
        /// </summary>
        private async Task GetMappedVesselList()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();

            List<PmsLibraryMappedVesselDetailsResponse> result = null;
            var request = new PmsLibraryMappedVesselDetailsRequest
            {
                SourceId = SharedData?.JobId,
                TableName = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(PMSLibraryVesselMappingHistoryTable.PPMJob)
            };

            try
            {
                // The service is called only when a job id is present. Otherwise result stays null
                // and VesselList stays null, so Next cannot be enabled.
                if (request != null)
                    if (!string.IsNullOrWhiteSpace(request.SourceId))
                        if (!string.IsNullOrWhiteSpace(request.TableName))
                        {
                            result = await VMService.DataService.PMSLibraryService.GetPmsLibraryMappedVesselList(request, token);
                        }
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled result leaves VesselList null. The next visit to this step
            // tries the load again.
            if (result != null && result.Any())
            {
                VesselList = new SpecialisedObservableCollection<PmsLibraryMappedVesselDetailsResponseViewModel>(NavigationContext);
                VesselList.AddRange(result.Select(x => new PmsLibraryMappedVesselDetailsResponseViewModel(x, NavigationContext)
                {
                    OnSelected = new System.Action(OnSelectedChanged)
                }).ToList());
            }
        }
        #endregion

        /// <summary>
        /// Called when [selected changed].
        /// </summary>
        private void OnSelectedChanged()
        {
            // The backing field is written directly, not through the setter, so a single vessel's
            // change does not fire OnIsAllSelectedChanged and overwrite every other vessel's
            // selection. An empty or null list counts as not all selected.
            _isAllSelected = VesselList != null && VesselList.Any() ? VesselList.All(y => y.IsSelected) : false;

            RaisePropertyChanged(() => IsAllSelected);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called when [is all selected changed].
        /// </summary>
        private void OnIsAllSelectedChanged()
        {
            if (VesselList != null && VesselList.Any())
            {
                // Each vessel is given the new value through SetIsSelected. The list is copied
                // with ToList before ForEach, which runs over a snapshot rather than the live
                // collection.
                VesselList.ToList().ForEach((y) => y.SetIsSelected(_isAllSelected));
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The field is cleared directly so that no property change is raised while the step is
            // torn down.
            if (_vesselList != null)
            {
                _vesselList.Cleanup();
                _vesselList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
