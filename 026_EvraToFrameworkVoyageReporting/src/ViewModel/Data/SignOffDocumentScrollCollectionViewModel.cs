/*
 * Supplies pages of voyage verification history to a scrolling list. SignOffDocumentFetchRequest
 * stores the request and then calls Refresh. GetItems, the paging override, copies the requested
 * page size and number into the stored request and fetches that page from the marine voyage
 * reporting API. It wraps each response in a view model. It returns an empty result when no
 * request is stored, when the call is cancelled or when no rows come back. Selection changes
 * invoke the optional ExternalChanges callback, and Cleanup drops both the request and the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Sign-Off Documents ScrollCollection
    /// </summary>
    public class SignOffDocumentScrollCollectionViewModel : BaseScrollCollection<VoyageVerificationHistoryResponseViewModel>
    {
        #region Members
        /// <summary>
        /// Optional callback run on every selection change, before the base handling; Cleanup
        /// clears it.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Filter for the history query; it is null until SignOffDocumentFetchRequest supplies one,
        /// and GetItems returns an empty result while it is null.
        /// </summary>
        private VoyageVerificationHistoryRequest _request;
        #endregion

        #region Constructor
        public SignOffDocumentScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {
            AutoPage = true;
        }
        #endregion

        #region Implementation

        protected override async Task<ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_request != null)
            {
                // The stored request is reused and changed for each page, so its paging fields
                // reflect the page last asked for.
                _request.PageSize = request.PageSize;
                _request.PageNumber = request.PageNumber;
                // Pre-set so that a cancelled call still leaves a non-null response for the check
                // below.
                PagedResponse<List<VoyageVerificationHistoryResponse>> result = new PagedResponse<List<VoyageVerificationHistoryResponse>>();
                // The busy count is raised before the call and lowered in finally, so it stays
                // balanced even when the call throws.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetVoyageVerificationHistoryDetailsListPaged(_request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                var attributeDetails = new List<VoyageEventAttributeDetailsResponse>();

                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Each response becomes a view model, and its AttributeDetails are copied
                    // across.
                    var data = result.Result.Select(x => new VoyageVerificationHistoryResponseViewModel(x, NavigationContext) { AttributeDetails = x.AttributeDetails }).ToList();
                    // Paging totals come from the server response, not from the incoming request.
                    return new ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<VoyageVerificationHistoryResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (this.ExternalChanges != null)
            {
                ExternalChanges();
            }

            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Manage Signature Request Details
        /// </summary>
        /// <param name="request"></param>
        public void SignOffDocumentFetchRequest(VoyageVerificationHistoryRequest request)
        {
            // The request is stored before Refresh, so the reload that Refresh starts reads the
            // new filter.
            _request = request;
            this.Refresh();
        }

        #endregion

        /// <summary>
        /// Cleanup Method to clear the Events.
        /// </summary>
        public override void Cleanup()
        {
            // Dropping the request and the callback releases their references before the base
            // cleanup runs.
            if (_request != null)
            {
                _request = null;
            }
            
            if (ExternalChanges != null)
            {
                ExternalChanges = null;
            }
            base.Cleanup();
        }
    }
}
