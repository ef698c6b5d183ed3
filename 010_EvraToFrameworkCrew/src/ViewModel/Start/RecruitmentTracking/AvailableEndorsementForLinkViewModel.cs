/*
 * Shows the open recruitment requests that a crew member can be linked to, filtered by rank, and
 * links the member to the one the user picks. RefreshAsync reads the crew id, the tracking id and
 * a completion callback from a dictionary parameter. It then loads the tracking details, which add
 * the tracked rank to the rank filter, and only after that loads the requests for the crew and the
 * filtered ranks. Changing the ranks in the filter dialog replaces the filter and reloads the
 * list. AddCommand posts the link for the selected row, and on success it calls the callback with
 * the tracking id and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking
{
    public class AvailableEndorsementForLinkViewModel : BaseNavigationViewModel
    {
        private Action<string> _onLinkCrewToRecruitment;
        private string _crewId;
        private string _recruitmentTrackingId;
        SpecialisedObservableCollection<LinkedRRDetailForCrewResponse> _availableEndorsementList;
        public SpecialisedObservableCollection<LinkedRRDetailForCrewResponse> AvailableEndorsementList { get { return _availableEndorsementList; } set { Set(() => AvailableEndorsementList, ref _availableEndorsementList, value); } }
        LinkedRRDetailForCrewResponse _selectedAvailableEndorsement;
        /// <summary>
        /// Each change of selection re-evaluates AddCommand, whose CanExecute depends on a row
        /// being selected.
        /// </summary>
        public LinkedRRDetailForCrewResponse SelectedAvailableEndorsement { get { return _selectedAvailableEndorsement; } set { if (Set(() => SelectedAvailableEndorsement, ref _selectedAvailableEndorsement, value)) { RaiseCommandChanges(); } } }


        private CrewRecruitmentTrackingDetails _recruitmentTrackingDetails;
        public CrewRecruitmentTrackingDetails RecruitmentTrackingDetails { get { return _recruitmentTrackingDetails; } set { Set(() => RecruitmentTrackingDetails, ref _recruitmentTrackingDetails, value); } }

        private SpecialisedObservableCollection<string> _selectedRankIds;
        public SpecialisedObservableCollection<string> SelectedRankIds
        {
            get
            {
                return _selectedRankIds;
            }
            set
            {
                Set(() => SelectedRankIds, ref _selectedRankIds, value);
            }
        }

        RelayCommand _addCommand;
        /// <summary>
        /// Created lazily on first access, so RaiseCommandChanges and Cleanup have to cope with it
        /// being null.
        /// </summary>
        public RelayCommand AddCommand { get { return _addCommand ?? (_addCommand = new RelayCommand(AddRecruitedCandidateDetails, CanAddRecruitedCandidateDetails)); } }

        private RelayCommand _changeSelectedRanksCommand;
        public RelayCommand ChangeSelectedRanksCommand { get { return _changeSelectedRanksCommand ?? (_changeSelectedRanksCommand = new RelayCommand(ChangeSelectedRanks)); } }


        public AvailableEndorsementForLinkViewModel() : base("Link Recruitment", "Link Recruitment", null)
        {
        }

        /// <summary>
        /// A parameter that is not a Dictionary&lt;string, object&gt; does nothing. A missing key
        /// keeps the value from the previous refresh. A value of the wrong type makes the cast
        /// throw.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Swaps in a new cancellation token for this refresh. The token is passed to both
            // fetches below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var values = (Dictionary<string, object>)parameter;
                if (values.ContainsKey("CrewId"))
                {
                    _crewId = (string)values["CrewId"];
                }
                if (values.ContainsKey("RecruitmentTrackingId"))
                {
                    _recruitmentTrackingId = (string)values["RecruitmentTrackingId"];
                }
                if (values.ContainsKey("Action"))
                {
                    _onLinkCrewToRecruitment = (Action<string>)values["Action"];
                }
                // The order matters: the tracking details seed SelectedRankIds, and the request
                // fetch skips the service when no rank is selected, so swapping these awaits would
                // always leave the list empty.
                await FetchRecruitmentTrackingDetailsAsync(_recruitmentTrackingId, token);
                await FetchRecruitmentBerthByCrewIdAsync(token);
            }
        }

        /// <summary>
        /// Only commands that have already been created are notified; a command created later
        /// evaluates CanExecute on its own.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            if (_changeSelectedRanksCommand != null)
            {
                _changeSelectedRanksCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void ChangeSelectedRanks()
        {
            EnsureSelectedRankIdsIsNotNull();
            // The dialog gets the current ranks as its preselection and reports the user's choice
            // back through OnSelectedRanksChanged.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewRankGroupFilterDialogView(NavigationContext, SelectedRankIds, OnSelectedRanksChanged, null, false);
        }

        public void OnSelectedRanksChanged(SpecialisedObservableCollection<string> selectedRank)
        {
            // A null or empty choice clears the filter. The next fetch then skips the service and
            // leaves the list empty.
            ResetRankIds(selectedRank != null && selectedRank.Any() ? selectedRank.ToList() : null);
            RaisePropertyChanged(nameof(OnSelectedRanksChanged));
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The reload is started but not awaited, so this callback returns before the list is
            // refilled.
            var task = FetchRecruitmentBerthByCrewIdAsync(token);

        }

        private void AddRankId(string rankId)
        {
            EnsureSelectedRankIdsIsNotNull();
            SelectedRankIds.Add(rankId);
        }

        private List<string> GetSelectedRankIds()
        {
            return SelectedRankIds != null ? SelectedRankIds.ToList() : null;
        }


        /// <summary>
        /// The existing collection instance is reset and refilled rather than replaced. It is
        /// created only when there are ids to add, so an empty input leaves a reset collection or
        /// null.
        /// </summary>
        private void ResetRankIds(List<string> rankIds)
        {
            if (SelectedRankIds != null)
            {
                SelectedRankIds.Reset();
            }
            if (rankIds != null && rankIds.Any())
            {
                EnsureSelectedRankIdsIsNotNull();
                SelectedRankIds.AddRange(rankIds);
            }
        }

        private void EnsureSelectedRankIdsIsNotNull()
        {
            if (SelectedRankIds == null)
            {
                SelectedRankIds = new SpecialisedObservableCollection<string>();
            }
        }
        async Task FetchRecruitmentTrackingDetailsAsync(string trackingId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(trackingId))
            {
                AddIsBusy();
                try
                {
                    RecruitmentTrackingDetails = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentTrackingDetailsById(trackingId, null,token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (RecruitmentTrackingDetails != null)
                {
                    // Seeds the rank filter with the rank of the tracked recruitment, so the first
                    // request fetch has at least one rank to query.
                    AddRankId(RecruitmentTrackingDetails.CrewRankId);
                }
            }
        }

        /// <summary>
        /// Takes a snapshot of the rank filter and calls the service only when the crew id is not
        /// blank and at least one rank is set. The list is always reset or created afterwards, so
        /// it is never null after this runs. For example, a blank crew id or a cancelled call
        /// leaves data null and the list empty.
        /// </summary>
        async Task FetchRecruitmentBerthByCrewIdAsync(CancellationToken token)
        {
            List<LinkedRRDetailForCrewResponse> data = null;
            var rankIds = GetSelectedRankIds();
            if (!string.IsNullOrWhiteSpace(_crewId) && rankIds!=null && rankIds.Any())
            {
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentBerthByCrewId(_crewId, rankIds, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (AvailableEndorsementList != null)
            {
                AvailableEndorsementList.Reset();
            }
            if (AvailableEndorsementList == null)
            {
                AvailableEndorsementList = new SpecialisedObservableCollection<LinkedRRDetailForCrewResponse>();
            }
            if (data != null && data.Any())
            {
                AvailableEndorsementList.AddRange(data);
            }
        }

        bool CanAddRecruitedCandidateDetails()
        {
            return SelectedAvailableEndorsement != null;

        }
        /// <summary>
        /// Re-checks the selection because the method can also run outside the command.
        /// </summary>
        void AddRecruitedCandidateDetails()
        {
            if (CanAddRecruitedCandidateDetails())
            {
                // A request whose status is not Vacant first shows an informational alert, and the
                // add starts from that alert's Closed callback. A vacant request is added straight
                // away.
                if (SelectedAvailableEndorsement.RequirementStatusId != EnumsHelper.GetKeyValue(RecruitmentStatus.Vacant))
                {
                    var dialogParam = new DialogParameters()
                    {
                        OkButtonContent = "OK",
                        Content = string.Format($"Selected candidate will be added to Endorsed list of selected Recruitment Request."),
                        Closed = isConfirmed =>
                        {
                            var task = AddRecruitedCandidateDetailsAsync();
                        }
                    };
                    VMService.DialogService.Alert(dialogParam);
                }
                else
                {
                    var task = AddRecruitedCandidateDetailsAsync();
                }
            }
        }

        async Task AddRecruitedCandidateDetailsAsync()
        {
            // The request carries the selected berth and request together with this view's crew
            // and tracking ids, and asks the service to mark the requirement as endorsed.
            var request = new RecruitedCandidateDetailRequest()
            {
                BerthId = SelectedAvailableEndorsement.BerthId,
                CrewId = _crewId,
                MarkRequirementStatusEndorsed = true,
                RecruitmentId = SelectedAvailableEndorsement.RequestId,
                RecruitmentTrackingId = _recruitmentTrackingId
            };
            AddRecruitedCandidateResponse response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.AddRecruitedCandidateDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // There are three outcomes. A failure with a message shows that message. A success
            // shows a confirmation, calls the callback and closes the view. Anything else, such as
            // a null response after cancellation or a failure without a message, shows a generic
            // error.
            if (response != null && !response.Success && !string.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMessage);
            }
            else if (response != null && response.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, $"Selected Candidate added successfully to the Recruitment Request.");
                if(_onLinkCrewToRecruitment != null)
                {
                    _onLinkCrewToRecruitment.Invoke(_recruitmentTrackingId);
                } 
                CloseAfterSave();
                
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to add selected Candidate to the Recruitment Request.");
            }
        }

        /// <summary>
        /// The commands are set to null so that later access recreates them. Both collections are
        /// cleaned up before their references are cleared.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _changeSelectedRanksCommand = null;
            _onLinkCrewToRecruitment = null;
            SelectedAvailableEndorsement = null;
            if (AvailableEndorsementList != null)
            {
                AvailableEndorsementList.Cleanup();
                AvailableEndorsementList = null;
            }
            if (SelectedRankIds != null)
            {
                SelectedRankIds.Cleanup();
                SelectedRankIds = null;
            }
            base.Cleanup();
        }
    }
}
