/*
 * Holds a detail panel's own copy of an activity awaiting sign-off and loads the sign-off remarks
 * for it. Refresh wraps the incoming item in a new view model, then GetRemarksListing builds a
 * request from that copy's PlaId, PosId and VesId and fills RemarkList. No remarks are fetched in
 * vessel view or when there is no activity, and the list is then set to an empty collection. Reset
 * drops only the activity copy, while Cleanup releases both the copy and the remark list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.View.Start;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class AwaitingActivityDetailsViewModel : BaseDetailsViewModel<Common.Module.ViewModel.Voyage.VerificationAwtSignOffResponseViewModel>
    {
        #region Declarations

        private Common.Module.ViewModel.Voyage.VerificationAwtSignOffResponseViewModel _selectedActivity;

        public Common.Module.ViewModel.Voyage.VerificationAwtSignOffResponseViewModel SelectedActivity { 
            get => _selectedActivity;
            set => Set(() => SelectedActivity, ref _selectedActivity, value);
        }

        private SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.SignOffRemarkListResponseViewModel> _remarkList;

        public SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.SignOffRemarkListResponseViewModel> RemarkList
        {
            get => _remarkList;
            set => Set(() => RemarkList, ref _remarkList, value);
        }

        #endregion

        #region Construtor

        /// <summary>
        /// IsVisible is fixed by the caller here and is not changed anywhere else in this class.
        /// </summary>
        public AwaitingActivityDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Only the activity copy is cleaned up and cleared here; RemarkList keeps its items until
        /// the next remark load replaces it.
        /// </summary>
        protected override void Reset()
        {
            if (SelectedActivity != null)
            {
                SelectedActivity.Cleanup();
                SelectedActivity = null;
            }
        }

        /// <summary>
        /// When entity is null, SelectedActivity keeps whatever it already holds (null after
        /// Reset), and the remarks are still reloaded for it.
        /// </summary>
        protected override async Task Refresh(Common.Module.ViewModel.Voyage.VerificationAwtSignOffResponseViewModel entity, CancellationToken token)
        {
            if (entity != null)
            {
                // A new view model is built around entity.Entity, so the instance that Reset and
                // Cleanup later clean up is owned by this panel and is not the caller's object.
                SelectedActivity = new Common.Module.ViewModel.Voyage.VerificationAwtSignOffResponseViewModel(entity.Entity, NavigationContext, false);
            }

            await GetRemarksListing();
        }

        private async Task GetRemarksListing()
        {
            List<SignOffRemarkListResponse> response = null;

            // The request stays null when there is no selected activity, so the service is not
            // called and RemarkList ends up empty.
            VoyageActivityDetailsRequest request = null;
            if (SelectedActivity != null)
                request = new VoyageActivityDetailsRequest()
                {
                    plaId = SelectedActivity.PlaId,
                    posId = SelectedActivity.PosId,
                    vesId = SelectedActivity.VesId,
                };

            // The shared token is replaced before the fetch. If the token is already cancelled
            // when the call returns, the method leaves RemarkList as it is.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // In vessel view the remote query is skipped, response stays null and the list is
                // reset to empty.
                if (!IsVesselView)
                {
                    if (request != null)
                    {
                        response = await VMService.DataService.ClassSocietyIntegration.GetSignOffRemarksListQuery(request,token);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled load returns here, so a superseded call cannot overwrite the list.
            if (token.IsCancellationRequested)
                return;

            // Any() guarantees at least one element, so LastOrDefault below cannot return null.
            if (response != null && response.Any())
            {
                RemarkList = new SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.SignOffRemarkListResponseViewModel>(NavigationContext, response.Select(x => new Common.Module.ViewModel.Voyage.SignOffRemarkListResponseViewModel(x, NavigationContext, false) { }));
                // Only the final remark is flagged. For example, with three remarks only the third
                // gets IsLastRecord = true.
                RemarkList.LastOrDefault().IsLastRecord = true;
            }
            else
            {
                // The empty list uses the parameterless constructor, with no NavigationContext.
                RemarkList = new SpecialisedObservableCollection<Common.Module.ViewModel.Voyage.SignOffRemarkListResponseViewModel>();
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// The backing fields are cleared directly rather than through the properties, so no change
        /// notification is raised while tearing down.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedActivity != null)
            {
                _selectedActivity.Cleanup();
                _selectedActivity = null;
            }
            if (_remarkList != null)
            {
                _remarkList.Cleanup();
                _remarkList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
