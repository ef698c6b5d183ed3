/*
 * Provides a paged, scrollable list of document search results that picks between a content search
 * and a non-content search each time the base class asks for items. Callers store filters through
 * SetCommonSearchParameters, SetContentSearchParameters and SetNonContentSearchParameters before a
 * fetch. GetItems uses content search only when the search text is not blank and neither
 * IsInternetDown nor IsServerDown is set; otherwise it uses non-content search. The two search
 * helpers are created once, on first use, and report busy state and, for content search,
 * connectivity failures back through delegates wired to this collection. After every fetch,
 * results whose EttId matches a pending document request are flagged as requested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Replication;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class VesselVDocSearchScrollCollection : BaseScrollCollection<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>
    {
        #region Variables

        /// <summary>
        /// Handed to the content search helper only when that helper is created, so assigning it
        /// after the first content search does not reach the helper.
        /// </summary>
        public Action<SearchedDocumentDetailResponseViewModel> TooltipClickSearchAction = null;
        /// <summary>
        /// Captured by whichever helper is created next; later assignments do not reach a helper
        /// that already exists.
        /// </summary>
        public Action RefreshSearchListingAction = null;
        private List<DMLabelTag> _labels = null;
        private VesselVDocContentSearch _vDocContentSearch = null;
        private VDocNonContentSearch _vDocNonContentSearch = null;
        private List<SearchLabelResponseDto> _labelDetails = null;
        /// <summary>
        /// Pending document requests, held by reference rather than copied; the list is cleared
        /// when SetUnprocessedDocuments swaps in a different list and on Cleanup, which also
        /// empties it for any other holder.
        /// </summary>
        private List<DocumentRequestDetails> _unprocessedDocuments;

        private DateTime? _fromDate = null;
        private DateTime? _toDate = null;
        private string _bucketName = null;
        private string _folderName = null;
        private string _fileName = null;
        private bool _isExactMatch = false;
        private string _userId = null;
        private string _searchText = null;
        /// <summary>
        /// Passed only to the content search; the non-content path ignores it.
        /// </summary>
        private List<DocumentManagerSearchResponse> _ettIds = null;
        private bool _isInternetDown = false;
        /// <summary>
        /// Set by the content search's internet-down callback and reset by
        /// SetCommonSearchParameters; while it is true, GetItems never takes the content path.
        /// </summary>
        public bool IsInternetDown
        {
            get => _isInternetDown;
            set => Set(() => IsInternetDown, ref _isInternetDown, value);
        }
        private bool _isServerDown = false;
        /// <summary>
        /// Behaves like IsInternetDown but is set by the server-down callback.
        /// </summary>
        public bool IsServerDown
        {
            get => _isServerDown;
            set => Set(() => IsServerDown, ref _isServerDown, value);
        }

        #endregion Variables

        #region Constructors

        /// <summary>
        /// The label details and unprocessed-document lists are stored as given, so Cleanup later
        /// clears the caller's own instances.
        /// </summary>
        public VesselVDocSearchScrollCollection(INavigationContext context, string bucketName, List<SearchLabelResponseDto> labelDetails, List<DocumentRequestDetails> unprocessedDocuments) : base(context, false)
        {
            _bucketName = bucketName;
            AutoPage = false;
            _labelDetails = labelDetails;
            _unprocessedDocuments = unprocessedDocuments;
        }

        #endregion Constructors

        #region Methods

        protected override async Task<ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>> result;
            // With search text "pump" and both flags false, content search runs; with blank text,
            // or after a connectivity failure, the non-content search runs and ignores the text,
            // labels and exact-match setting.
            if (!string.IsNullOrWhiteSpace(_searchText) && !IsInternetDown && !IsServerDown)
            {
                InitializeVDocContentSearch();
                _vDocContentSearch.SetParameters(_bucketName, _labelDetails, _fromDate, _toDate, _folderName, _fileName, _isExactMatch, _userId, _searchText, _labels, _ettIds);
                result = await _vDocContentSearch.GetContentSearchData(request, token);
            }
            else
            {
                InitializeVDocNonContentSearch();
                _vDocNonContentSearch.SetParameters(_fromDate, _toDate, _folderName, _fileName, _userId);
                result = await _vDocNonContentSearch.GetNonContentSearchData(request, token);
            }
            // Applied on both paths, so request flags are refreshed on every page that is fetched.
            SetUnprocessedDocuments(_unprocessedDocuments, result);
            return result;
        }

        /// <summary>
        /// Sets IsFileRequested on each item in result, or on the already loaded Items when result
        /// is null or empty; an item is flagged only if its EttId is not blank and equals some
        /// request's DocumentId, for example EttId "A" with a request for "A" gives true. A null or
        /// empty request list changes nothing: existing flags stay as they are and the stored list
        /// is kept.
        /// </summary>
        public void SetUnprocessedDocuments(List<DocumentRequestDetails> unprocessedDocuments, ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>> result = null)
        {
            if (unprocessedDocuments != null && unprocessedDocuments.Any())
            {
                if (result != null && result.Result != null && result.Result.Any())
                {
                    foreach (var item in result.Result)
                    {
                        item.Entity.IsFileRequested = !string.IsNullOrWhiteSpace(item.Entity.EttId) && unprocessedDocuments.Any(y => y.DocumentId == item.Entity.EttId);
                    }
                }
                else if (Items != null && Items.Any())
                {
                    foreach (var item in Items)
                    {
                        item.Entity.IsFileRequested = !string.IsNullOrWhiteSpace(item.Entity.EttId) && unprocessedDocuments.Any(y => y.DocumentId == item.Entity.EttId);
                    }
                }
                // GetItems passes the stored list itself, and clearing it then would wipe the data
                // just applied; only a different list replaces the old one, and the old list is
                // cleared first.
                if (!ReferenceEquals(_unprocessedDocuments, unprocessedDocuments))
                {
                    _unprocessedDocuments?.Clear();
                    _unprocessedDocuments = unprocessedDocuments;
                }
            }
        }

        /// <summary>
        /// Runs only while the helper is null, so its delegates are fixed at first use and stay
        /// fixed until Cleanup drops the helper.
        /// </summary>
        private void InitializeVDocContentSearch()
        {
            if (_vDocContentSearch == null)
            {
                _vDocContentSearch = new VesselVDocContentSearch(NavigationContext, TooltipClickSearchAction)
                {
                    RaiseOnAddIsBusyAction = RaiseAddIsBusy,
                    RaiseOnRemoveIsBusyAction = RaiseRemoveIsBusy,
                    OnInternetDown = OnInternetDown,
                    OnServerDown = OnServerDown,
                    RefreshSearchListingAction = RefreshSearchListingAction
                };
            }
        }
        /// <summary>
        /// Setting the flag before Refresh means any reload triggered from here takes the
        /// non-content path; the flag stays set until SetCommonSearchParameters runs again.
        /// </summary>
        private void OnInternetDown()
        {
            IsInternetDown = true;
            Refresh();
        }
        private void OnServerDown()
        {
            IsServerDown = true;
            Refresh();
        }

        /// <summary>
        /// No connectivity callbacks are wired here, so failures in non-content search never set
        /// IsInternetDown or IsServerDown.
        /// </summary>
        private void InitializeVDocNonContentSearch()
        {
            if (_vDocNonContentSearch == null)
            {
                _vDocNonContentSearch = new VDocNonContentSearch(NavigationContext)
                {
                    RaiseOnAddIsBusyAction = RaiseAddIsBusy,
                    RaiseOnRemoveIsBusyAction = RaiseRemoveIsBusy,
                    RefreshSearchListingAction = RefreshSearchListingAction
                };
            }
        }

        /// <summary>
        /// Forwards the helpers' busy notifications to this collection's busy counter in the base
        /// class.
        /// </summary>
        private void RaiseRemoveIsBusy()
        {
            RemoveIsBusy();
        }

        private void RaiseAddIsBusy()
        {
            AddIsBusy();
        }

        /// <summary>
        /// Clearing both down flags lets a new search try the content path again after an earlier
        /// connectivity failure.
        /// </summary>
        public void SetCommonSearchParameters(DateTime? fromDate, DateTime? toDate, List<DMLabelTag> dMLabelTags)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _labels = dMLabelTags;
            IsInternetDown = false;
            IsServerDown = false;
        }

        /// <summary>
        /// These values take effect only on the content path; a blank searchText sends the next
        /// fetch to non-content search.
        /// </summary>
        public void SetContentSearchParameters(string searchText, bool isExactMatch, List<DocumentManagerSearchResponse> ettIds)
        {
            _searchText = searchText;
            _isExactMatch = isExactMatch;
            _ettIds = ettIds;
        }

        /// <summary>
        /// userId is also passed to the content search, while folderName and fileName feed both
        /// paths.
        /// </summary>
        public void SetNonContentSearchParameters(string folderName, string fileName, string userId)
        {
            _folderName = folderName;
            _fileName = fileName;
            _userId = userId;
        }

        /// <summary>
        /// Clears lists that may belong to the caller, drops both helpers and the delegates, then
        /// lets the base class finish; the collection is not meant for use afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_labels != null)
            {
                _labels.Clear();
                _labels = null;
            }
            if (_labelDetails != null)
            {
                _labelDetails.Clear();
                _labelDetails = null;
            }

            _vDocContentSearch = null;
            RefreshSearchListingAction = null;
            _vDocNonContentSearch = null;
            TooltipClickSearchAction = null;
            if (_unprocessedDocuments != null)
            {
                _unprocessedDocuments.Clear();
                _unprocessedDocuments = null;
            }
            if (_ettIds != null)
            {
                _ettIds.Clear();
                _ettIds = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
