/*
 * Loads the events whose verification submission failed, using a request the caller supplies, and
 * wraps each result in a view model. RefreshData stores the request and starts a refresh; the
 * refresh does nothing without a request, and otherwise fetches, adds the rows and then calls the
 * completion callback. Selection changes are passed on to the public OnSelected callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.NodeJs;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VerificationSubmissionFailedEventsEntityCollection : BaseEntityCollection<VerificationSubmissionFailedEventsResViewModel>
    {
        #region Fields

        /// <summary>
        /// Optional callback run on every selection change, before the base handling.
        /// </summary>
        public Action OnSelected;

        #endregion Fields
        #region Observable Clctn

        /// <summary>
        /// Run at the end of each refresh that had a request, even when nothing came back or the
        /// call was cancelled.
        /// </summary>
        private Action _onRefreshComplete;
        private VerificationSubmissionFailedEventsReq _request;


        #endregion Observable Clctn
        #region Constructor

        public VerificationSubmissionFailedEventsEntityCollection(INavigationContext context, Action onRefreshComplete)
          : base(context)
        {
            _onRefreshComplete = onRefreshComplete;
        }

        #endregion Constructor

        #region Overrides

        protected override async Task Refresh(CancellationToken token)
        {
            if (_request != null)
            {
                // If the call is cancelled, this empty list stays and no rows are added.
                List<VerificationSubmissionFailedEventsRes> result = new List<VerificationSubmissionFailedEventsRes>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ClassSocietyIntegration.GetFailedSubmittedEvents(_request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored because it is expected to be thrown when another query starts
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // The rows are added as a batch after the busy flag has been removed.
                    AddRange(result.Select(x => new VerificationSubmissionFailedEventsResViewModel(x, NavigationContext)).ToList());
                }

                if (_onRefreshComplete != null)
                {
                    _onRefreshComplete();
                }
            }
        }

        #endregion Overrides

        #region Property Changed
        protected override void OnSelectedItemChanged()
        {
            if (OnSelected != null)
            {
                OnSelected();
            }

            base.OnSelectedItemChanged();
        }

        #endregion Property Changed
        public void RefreshData(VerificationSubmissionFailedEventsReq request)
        {
            // The request must be stored before Refresh, since the refresh override reads it and
            // returns at once when it is null.
            _request = request;
            Refresh();
        }

        public override void Cleanup()
        {
            // Both callbacks are dropped so the owner is no longer called once cleanup has run.
            _onRefreshComplete = null;

            if (_request != null)
            {
                _request = null;
            }

            if (OnSelected != null)
            {
                OnSelected = null;
            }
            base.Cleanup();
        }
    }
}
