/*
 * Shows the candidates of whichever recruitment request is selected. ShowSelectedRequestedCrew
 * records the request, releases any earlier load token and fetches the request's candidates under
 * a fresh token. It then rebuilds CandidateList with each result wrapped in a
 * CrewRecruitmentDetailsViewModel. A canceled fetch returns before the list is touched, so an
 * interrupted load leaves the list as it was. Cleanup releases the list and the request, and then
 * calls the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// The candidates of the selected recruitment request, in a panel the request list expands.
    /// </summary>
    public class RequirementRequestCandidateTabViewModel : BaseViewModel
    {
        private bool _isExpanded;
        private CrewRequirementDetailViewModel _selectedRequest;
        private SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel> _candidateList;

        public RequirementRequestCandidateTabViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // The list is created once here and afterwards only cleared and refilled, so it stays
            // non-null until Cleanup.
            CandidateList = new SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel>(navigationContext);
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        public CrewRequirementDetailViewModel SelectedRequest
        {
            get { return _selectedRequest; }
            private set { Set(() => SelectedRequest, ref _selectedRequest, value); }
        }

        public SpecialisedObservableCollection<CrewRecruitmentDetailsViewModel> CandidateList
        {
            get { return _candidateList; }
            private set { Set(() => CandidateList, ref _candidateList, value); }
        }

        /// <summary>
        /// Loads the candidates of the request (rejected ones included); no request empties the list.
        /// </summary>
        public async void ShowSelectedRequestedCrew(CrewRequirementDetailViewModel request)
        {
            // The request is recorded even when it is null or has no id; in that case no fetch
            // happens and the list is simply cleared below.
            SelectedRequest = request;
            List<CrewRecruitmentDetails> candidates = null;
            if (request != null && !string.IsNullOrWhiteSpace(request.RequirementId))
            {
                // The earlier token is released before a new one is created, so only one load
                // holds a current token at a time.
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // A fresh token is created for each call.
                    candidates = await VMService.DataService.CrewingDataserviceAPI.GetRequirementCrewDetailsById(request.RequirementId, false, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // The list is not cleared on cancellation, and the finally block still removes
                    // the busy mark.
                    return;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // After Cleanup the list is null, so a late call does nothing here.
            if (CandidateList != null)
            {
                CandidateList.Clear();
                if (candidates != null)
                {
                    // When the service returns null, the list is left empty. An empty result gives
                    // the same outcome.
                    CandidateList.AddRange(candidates.Select(x => new CrewRecruitmentDetailsViewModel(x, NavigationContext, false)));
                }
            }
        }

        /// <summary>
        /// The collection is cleaned up before it is dropped, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_candidateList != null)
            {
                _candidateList.Cleanup();
                _candidateList = null;
            }
            _selectedRequest = null;
            base.Cleanup();
        }
    }
}
