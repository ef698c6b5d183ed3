/*
 * Drives a dialog that lists service records overlapping a requested training range and lets the
 * user continue or back out. RefreshAsync takes a dictionary holding the eligibility response and
 * a callback. When overlap records are present, it fetches lineup and vessel details in parallel.
 * It then left-joins those details onto the records to fill in names and wraps each result in a
 * row view model. The eligibility flag picks the button text and message, Close and Proceed report
 * false or true through the callback, and Cleanup releases the lists and callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Training
{
    public class CrewTrainingOverlapServicesDialogViewModel : BaseNavigationViewModel
    {
        #region Private Properties

        /// <summary>
        /// Written by GetLineupDetailsAsync and read by the join in
        /// ProcessOverlapServiceDetailsAsync; it survives between refreshes until Cleanup.
        /// </summary>
        private List<CrewLineupDetailsResponse> _lineupDetailsResponses;

        private List<VesselDetailsResponse> _crewVesselDetailsResponses;

        /// <summary>
        /// Rows bound by the dialog; Set stores the value and raises a change notification only
        /// when it differs.
        /// </summary>
        private List<TrainingOverlapServiceDetailViewModel> _overlapServiceDetails;

        private string _userWarningMessage;

        /// <summary>
        /// True when the eligibility response allows adding training; it also selects
        /// CloseButtonContent and UserWarningMessage.
        /// </summary>
        private bool _isAllowSave;

        private string _closeButtonContent;

        #region Commands

        private RelayCommand _proceedCommand;

        #endregion

        /// <summary>
        /// Callback supplied by the caller under the "Action" key; it receives true from Proceed
        /// and false from Close.
        /// </summary>
        private Action<bool> _onDialogClose;

        #endregion

        #region Public Properties

        public List<TrainingOverlapServiceDetailViewModel> OverlapServiceDetails
        {
            get => _overlapServiceDetails;
            set => Set(() => OverlapServiceDetails, ref _overlapServiceDetails, value);
        }

        public string UserWarningMessage
        {
            get => _userWarningMessage;
            set => Set(() => UserWarningMessage, ref _userWarningMessage, value);
        }

        public bool IsAllowSave
        {
            get => _isAllowSave;
            set => Set(() => IsAllowSave, ref _isAllowSave, value);
        }

        public string CloseButtonContent
        {
            get => _closeButtonContent;
            set => Set(() => CloseButtonContent, ref _closeButtonContent, value);
        }

        #endregion

        #region Commands

        public RelayCommand ProceedCommand
        {
            // Created lazily on first access, and again after Cleanup sets the field back to null.
            get => _proceedCommand ?? (_proceedCommand = new RelayCommand(Proceed));
        }

        #endregion

        #region Constructors

        public CrewTrainingOverlapServicesDialogViewModel() 
            : base("Overlapping Service Records", "Overlapping Service Records", null)
        {
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Replaces a null reference with a new empty instance, leaving a non-null one untouched.
        /// </summary>
        private void EnsureNotNull<T>(ref T self) where T : new()
        {
            if (self == null)
                self = new T();
        }

        #endregion

        #region Async Methods

        #region Private

        private async Task ProcessOverlapServiceDetailsAsync(List<TrainingOverlapServiceDetail> serviceDetailsResponses)
        {
            // Both lookups share this one token, so a cancellation stops them together.
            CancellationToken token = GetCurrentCancellationToken();

            // The two fetches run concurrently and write separate fields; blank IDs are filtered
            // out, so a list of only blanks skips that request.
            await Task.WhenAll(new Task[]
            {
                GetLineupDetailsAsync
                (
                    serviceDetailsResponses
                        .Where(x => !string.IsNullOrWhiteSpace(x.LineupId))
                        .Select(x => x.LineupId)
                        .ToList(),
                    token
                ),
                GetLineupVesselDetailsAsync
                (
                    serviceDetailsResponses
                        .Where(x => !string.IsNullOrWhiteSpace(x.VesselId))
                        .Select(x => x.VesselId)
                        .ToList(),
                    token
                )
            });

            // A fetch that returned early or was cancelled leaves its field as it was, which is
            // null on first use, so the join needs a list to iterate.
            EnsureNotNull(ref _lineupDetailsResponses);
            EnsureNotNull(ref _crewVesselDetailsResponses);

            // Two SelectMany calls with DefaultIfEmpty form left outer joins on LineupId, then
            // VesselId. A record with no match still yields one row with a null name, while a
            // record matching 2 lineups and 1 vessel yields 2 rows.
            var finalResponse = serviceDetailsResponses
           .SelectMany(main => (_lineupDetailsResponses ?? new List<CrewLineupDetailsResponse>()).Where(lnp => main != null && lnp != null && main.LineupId == lnp.LineupId)
                           .DefaultIfEmpty(), (main, lnp) => new { main, lnp })
           .SelectMany(a => (_crewVesselDetailsResponses ?? new List<VesselDetailsResponse>()).Where(ves => a.main != null && ves != null && a.main.VesselId == ves.VesselId)
                           .DefaultIfEmpty(), (a, ves) => new TrainingOverlapServiceDetail
                           {
                               ServiceActiveStatusId = a.main?.ServiceActiveStatusId,
                               ServiceStartDate = a.main?.ServiceStartDate,
                               ServiceEndDate = a.main?.ServiceEndDate,
                               PlanningStatusId = a.main?.PlanningStatusId,
                               ServiceStatusShortCode = a.main?.ServiceStatusShortCode,
                               ServiceStatusDescription = a.main?.ServiceStatusDescription,
                               IsAllowTraining = a.main?.IsAllowTraining ?? false,
                               VesselId = a.main?.VesselId,
                               VesselName = ves?.VesselName,
                               LineupId = a.main?.LineupId,
                               LineupName = a.lnp?.LineupDescription
                           }).ToList();

            // The false argument is passed to every row view model.
            OverlapServiceDetails = new List<TrainingOverlapServiceDetailViewModel>(finalResponse.Select(x => new TrainingOverlapServiceDetailViewModel(x, NavigationContext, false)).ToList());

        }

        private async Task GetLineupDetailsAsync(List<string> lineupIds, CancellationToken token)
        {
            // With no IDs, no request is made and _lineupDetailsResponses keeps its earlier value.
            if (lineupIds == null || !lineupIds.Any())
            {
                return;
            }

            CrewLineupRequest request = new CrewLineupRequest
            {
                LineupIds = lineupIds,
                IsFetchMissingArrivalAndDeparture = true
            };

            // The busy mark is removed in finally, so it clears after success, cancellation or any
            // other exception.
            AddIsBusy();

            try
            {
                // Cancellation is swallowed and leaves the field unchanged. Other exceptions pass
                // through Task.WhenAll to RefreshAsync.
                _lineupDetailsResponses = await VMService.DataService.CrewPlanningAPI.GetCrewLineup(request, token);
            }
            catch (OperationCanceledException) { /* safe to ignore */ }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetLineupVesselDetailsAsync(List<string> vesselIds, CancellationToken token)
        {
            // Same early return as the lineup fetch; _crewVesselDetailsResponses keeps its earlier
            // value.
            if (vesselIds == null || !vesselIds.Any())
            {
                return;
            }

            VesselDetailsRequest request = new VesselDetailsRequest()
            {
                VesselIds = vesselIds
            };
                                          
            AddIsBusy();
            try
            {
                _crewVesselDetailsResponses = await VMService.DataService.VesselAPI.GetVesselDetails(request, token);
            }
            catch (OperationCanceledException) { /* safe to ignore */ }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Public

        public override async Task RefreshAsync(object parameter)
        {
            CanAddCrewTrainingResponse canAddCrewTrainingResponse = null;

            // Any other parameter type leaves every property and the callback unchanged.
            if (parameter is Dictionary<string, object> parameters)
            {
                if (parameters.ContainsKey("CanAddCrewTrainingResponse"))
                {
                    // A value of another type turns into null here, which later makes IsAllowSave
                    // false.
                    canAddCrewTrainingResponse = parameters["CanAddCrewTrainingResponse"] as CanAddCrewTrainingResponse;
                }

                // A null or empty overlap list skips the lookups, so OverlapServiceDetails keeps
                // whatever it held before.
                if (canAddCrewTrainingResponse != null && canAddCrewTrainingResponse.OverlapServiceDetails != null && canAddCrewTrainingResponse.OverlapServiceDetails.Any())
                {
                    await ProcessOverlapServiceDetailsAsync(canAddCrewTrainingResponse.OverlapServiceDetails);
                }

                // For example, CanAddCrewTraining true gives a "No" button and a question, while
                // false gives "Close" and a refusal message.
                IsAllowSave = canAddCrewTrainingResponse != null && canAddCrewTrainingResponse.CanAddCrewTraining;

                CloseButtonContent = IsAllowSave ? "No" : "Close";

                UserWarningMessage = IsAllowSave
                    ? "Below are the overlapping service records. Would you like to continue?"
                    : "Training can't be added for selected date range as it overlaps with below service records.";
                
                // The callback is read only after any lookups have finished.
                if (parameters.ContainsKey("Action"))
                {
                    _onDialogClose = parameters["Action"] as Action<bool>;
                }
            }
        }

        public override void Close()
        {
            // Passing false tells the caller not to go ahead.
            if (_onDialogClose != null)
            {
                _onDialogClose(false); // close, do not proceed
            }
            base.Close();
        }

        public void Proceed()
        {
            if (_onDialogClose != null)
            {
                _onDialogClose(true);
            }
            // Calls base.Close instead of this.Close, so the callback is not invoked a second time
            // with false.
            base.Close();
        }

        public override void Cleanup()
        {
            if (OverlapServiceDetails != null)
            {
                // Clearing before dropping the reference also empties the list for anything still
                // holding it.
                OverlapServiceDetails.Clear();
                OverlapServiceDetails = null;
            }

            // Dropping the command and callback releases the caller's delegate; ProceedCommand
            // builds a fresh command if it is read again.
            _proceedCommand = null;
            _onDialogClose = null;

            if (_lineupDetailsResponses != null)
            {
                _lineupDetailsResponses.Clear();
                _lineupDetailsResponses = null;
            }
            if (_crewVesselDetailsResponses != null)
            {
                _crewVesselDetailsResponses.Clear();
                _crewVesselDetailsResponses = null;
            }

            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
