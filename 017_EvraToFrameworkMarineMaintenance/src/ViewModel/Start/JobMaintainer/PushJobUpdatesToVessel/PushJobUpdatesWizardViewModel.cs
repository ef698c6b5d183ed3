/*
 * Runs a wizard that pushes updates of one job to the vessels the user selects. RefreshAsync reads
 * the job id from the navigation parameter, builds fresh shared data, rebuilds the steps and
 * selects the first one. The detail step gets a callback that adds or removes a component-mapping
 * step. On finish, if that step is absent, the job details of the selected vessels are fetched
 * into the request. The request is sent only if it holds a job id and at least one vessel job
 * detail. A non-blank service result shows a success alert, clears dirty state and closes the
 * wizard; any other result shows an error.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The push job updates wizard view model
    /// </summary>
    public class PushJobUpdatesWizardViewModel : WizardViewModel<PushJobUpdatesSharedDataViewModel>
    {
        #region - Field(s) -
        /// <summary>
        /// Set only from a MarineMaintenanceParameter; otherwise it keeps its earlier value, which
        /// is null on a first refresh.
        /// </summary>
        private string _jobId;
        #endregion

        #region - Constructor(s) -

        /// <summary>
        /// Initializes a new instance of the <see cref="PushJobUpdatesWizardViewModel"/> class.
        /// </summary>
        public PushJobUpdatesWizardViewModel()
            : base("Push Job Updates", "Push Job Updates", new ResourceIcon("ComponentGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region - Method(s) -

        #region - Public -
        /// <summary>
        /// Refreshes the data asynchronously.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public override async Task RefreshAsync(object parameter)
        {
            // This must run before the shared data is built, because _jobId is copied into both
            // SharedData.JobId and the request's JobId.
            ExtractParameters(parameter);

            SharedData = new PushJobUpdatesSharedDataViewModel
            {
                JobId = _jobId,
                PushJobUpdatesRequest = new PmsLibraryPushJobUpdatesRequest()
                {
                    JobId = _jobId
                }
            };

            if (Steps != null)
            {
                Steps.Cleanup();
                // CreateItems passes SharedData to every step, so it has to run after the new
                // shared data is assigned above; otherwise the steps would hold the previous
                // instance.
                Steps.AddRange(CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
            }

            // By the order in CreateItems, the first step is the detail step.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }
        
        /// <summary>
        /// Creates the items.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <returns></returns>
        protected override IEnumerable<WizardStepViewModel<PushJobUpdatesSharedDataViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var items = new List<WizardStepViewModel<PushJobUpdatesSharedDataViewModel>>();

            // The detail step receives UpdateIntervalStepVisibility, so it can append or remove
            // the component-mapping step after the vessel step while the wizard runs.
            items.Add(new PushJobUpdatesDetailWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData, UpdateIntervalStepVisibility));
            items.Add(new PushJobUpdatesMapVesselWizardStepViewModel(navigationContext, RaiseCommandChanges, SharedData));

            return items;
        }

        /// <summary>
        /// Finishes this instance.
        /// </summary>
        protected override async Task Finish()
        {
            // This call may fill SelectedVesselJobDetail, which the guard below depends on, so it
            // has to come first.
            await GetPmsLibraryMappedVesselJobDetailAsync();

            // When any condition fails, for example no vessels were selected or the detail fetch
            // was skipped, Finish returns without an alert and the wizard stays open.
            if (SharedData != null && SharedData.PushJobUpdatesRequest != null && !string.IsNullOrWhiteSpace(SharedData.PushJobUpdatesRequest.JobId) && SharedData.PushJobUpdatesRequest.SelectedVesselJobDetail != null && SharedData.PushJobUpdatesRequest.SelectedVesselJobDetail.Any())
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                string result = null;
                try
                {
                    result = await VMService.DataService.PMSLibraryService.PmsLibraryPushJobUpdates(SharedData.PushJobUpdatesRequest, GetCurrentCancellationToken());
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result, which is what a cancelled call leaves, is treated the same as a
                // failure and shows the error alert.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Push job updates to vessel(s) request created successfully.");

                    this.ClearIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create a request for pushing job updates to vessel(s).");
                }
            }
        }

        /// <summary>
        /// Prepares the cancel.
        /// </summary>
        public override void PrepareCancel()
        {
            // This clears the dirty flag on the shared data as well, which Finish does not do.
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            this.ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }
        #endregion

        #region - Private -

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // For any other parameter type, including null, nothing is read.
            if (parameter is Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter)
            {
                var parameters = parameter as Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter;
                if (parameters != null)
                {
                    _jobId = parameters.JobId;
                }
            }
        }

        /// <summary>
        /// Updates the interval step visibility.
        /// </summary>
        /// <param name="showIntervalStep">if set to <c>true</c> [show interval step].</param>
        private void UpdateIntervalStepVisibility(bool showIntervalStep)
        {
            // For a job whose indication type is Manual, the steps are never changed, whatever
            // showIntervalStep is. A null GenericJobDetail falls through to the else branch.
            // Example: a first call with true appends one component-mapping step after the vessel
            // step. A second call with true adds nothing because of the type check, so at most one
            // such step exists. A later call with false removes it.
            if (SharedData != null && SharedData.GenericJobDetail != null && SharedData.GenericJobDetail.IndicationtypeId == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(WorkOrderIndicationType.Manual))
            {
                // Do Nothing
            }
            else if (Steps != null)
            {
                if (showIntervalStep && !Steps.Any(x => x.GetType() == typeof(PushJobUpdatesMapComponentsWizardStepViewModel)))
                {
                    Steps.Add(new PushJobUpdatesMapComponentsWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData));
                }
                else if (!showIntervalStep && Steps.Any(x => x.GetType() == typeof(PushJobUpdatesMapComponentsWizardStepViewModel)))
                {
                    var stepToBeRemoved = Steps.FirstOrDefault(x => x.GetType() == typeof(PushJobUpdatesMapComponentsWizardStepViewModel));
                    if (stepToBeRemoved != null)
                    {
                        Steps.Remove(stepToBeRemoved);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the job details of the selected mapped vessels.
        /// </summary>
        private async Task GetPmsLibraryMappedVesselJobDetailAsync()
        {
            // The fetch runs only when no component-mapping step is present. It also needs a job
            // id, at least one selected vessel id and a non-null GenericJobDetail. If any is
            // missing, SelectedVesselJobDetail keeps its previous value, which is null on a
            // freshly refreshed request, and Finish's guard then fails.
            if (Steps != null && !Steps.Any(x => x.GetType() == typeof(PushJobUpdatesMapComponentsWizardStepViewModel)))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                List<PmsLibraryMappedVesselJobDetailRes> mappedVesselJob = null;
                try
                {
                    if (SharedData != null && !string.IsNullOrWhiteSpace(SharedData.JobId) && SharedData.SelectedVesselIds != null && SharedData.SelectedVesselIds.Any())
                    {
                        if (SharedData.GenericJobDetail != null)
                        {
                            mappedVesselJob = await VMService.DataService.PMSLibraryService.GetPmsLibraryMappedVesselJobDetail(new PmsLibraryMappedVesselJobDetailReq()
                            {
                                PmsLibraryJobId = SharedData.JobId,
                                VesselIds = SharedData.SelectedVesselIds
                            }, GetCurrentCancellationToken());

                            if (SharedData.PushJobUpdatesRequest != null)
                            {
                                // The result is stored even when it is null or empty, replacing
                                // any earlier details.
                                SharedData.PushJobUpdatesRequest.SelectedVesselJobDetail = mappedVesselJob;
                            }
                        }
                    }

                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    // A cancelled fetch is swallowed, and the busy count is still released.
                    RemoveIsBusy();
                }
            }
        }
        #endregion

        #region - Dispose -

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
         
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
