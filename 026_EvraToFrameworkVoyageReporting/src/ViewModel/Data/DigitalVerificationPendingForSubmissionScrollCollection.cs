/*
 * Loads pages of events that are pending submission for the current request, taking the page size
 * and number from the base class, and wraps each record in a row view model. A public callback
 * tells the owner when the selection changes. Nothing loads until RefreshData supplies a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.NodeJs.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class DigitalVerificationPendingForSubmissionScrollCollection : BaseScrollCollection<DigitalVerificationPendingForSubmissionResViewModel>
    {
        /// <summary>
        /// Set by the owner; it is called before the base selection handling runs and is cleared in
        /// Cleanup.
        /// </summary>
        public Action OnSelectedChanged;

        private DigitalVerificationPendingForSubmissionReq _request;

        public DigitalVerificationPendingForSubmissionScrollCollection(INavigationContext context) :
            base(context, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<DigitalVerificationPendingForSubmissionResViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no request stored, every page comes back empty.
            if (_request != null)
            {
                // Unlike the certificate batch list, the page size here comes from the base
                // request.
                _request.pageSize = request.PageSize;
                _request.pageNumber = request.PageNumber;
                // Starts empty so that a cancelled call falls through to the empty-result path.
                NodePagedResponse<List<DigitalVerificationPendingForSubmissionRes>> result = new NodePagedResponse<List<DigitalVerificationPendingForSubmissionRes>>();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ClassSocietyIntegration.GetDigitalVerificationPendingForSubmissionEvents(_request, token);
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new DigitalVerificationPendingForSubmissionResViewModel(x, NavigationContext)).ToList<DigitalVerificationPendingForSubmissionResViewModel>();
                    return new ScrollResult<List<DigitalVerificationPendingForSubmissionResViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);

                }
            }
            return ScrollResult<List<DigitalVerificationPendingForSubmissionResViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (OnSelectedChanged != null)
            {
                OnSelectedChanged.Invoke();
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Passing null clears the criteria, so the reload returns an empty list.
        /// </summary>
        public void RefreshData(DigitalVerificationPendingForSubmissionReq request)
        {
            _request = request;
            Refresh();
        }

        /// <summary>
        /// Clears the request and the callback so the owner is no longer referenced, then lets the
        /// base clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request = null;
            }

            if (OnSelectedChanged != null)
            {
                OnSelectedChanged = null;
            }

            base.Cleanup();
        }
    }
}
