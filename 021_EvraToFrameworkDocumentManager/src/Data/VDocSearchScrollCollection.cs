/*
 * Backs a manually paged, scrolling list of searched documents and picks, on each page fetch,
 * between a content search and a search without content. Callers set filters through the three
 * setter methods, and GetItems passes the current values to whichever helper it uses, choosing
 * content search only when the search text is not blank. Each helper is created lazily once and
 * reused, with its busy callbacks routed to this collection's own busy state. Cleanup empties the
 * stored lists and drops both helpers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class VDocSearchScrollCollection : BaseScrollCollection<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>
    {
        #region Property

        /// <summary>
        /// This action is handed to the content search helper only when that helper is first
        /// created; a later assignment does not reach an existing helper.
        /// </summary>
        public Action<SearchedDocumentDetailResponseViewModel> TooltipClickSearchAction;

        #endregion

        #region Member
        private List<DMLabelTag> _labels;
        private VDocContentSearch _vDocContentSearch;
        private VDocNonContentSearch _vDocNonContentSearch;
        private List<SearchLabelResponseDto> _labelDetails;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _bucketName;
        private string _folderName;
        private string _fileName;
        private bool _isExactMatch;
        private string _userId;
        private string _searchText;
        private List<DocumentManagerSearchResponse> _ettIds;
        #endregion

        #region Constructor
        public VDocSearchScrollCollection(INavigationContext context, string bucketName,
            List<SearchLabelResponseDto> labelDetails) : base(context, false)
        {
            _bucketName = bucketName;
            AutoPage = false;
            _labelDetails = labelDetails;
        }
        #endregion

        protected override async Task<ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>>
            GetItems(PagedRequest request, CancellationToken token)
        {
            // Null, empty or whitespace-only text, for example "  ", takes the non-content path,
            // which ignores bucket, labels, label details, exact match and the identifier list.
            if (!String.IsNullOrWhiteSpace(_searchText))
            {
                InitializeVDocContentSearch();

                // Parameters are pushed on every fetch, so the latest setter values apply to each
                // page.
                _vDocContentSearch.SetParameters(_bucketName, _labelDetails, _fromDate, _toDate, _folderName, _fileName, _isExactMatch,
                    _userId, _searchText, _labels, _ettIds);

                return await _vDocContentSearch.GetContentSearchData(request, token);
            }
            else
            {
                InitializeVDocNonContentSearch();

                _vDocNonContentSearch.SetParameters(_fromDate, _toDate, _folderName, _fileName, _userId);

                return await _vDocNonContentSearch.GetNonContentSearchData(request, token);
            }
        }

        private void InitializeVDocContentSearch()
        {
            // Once created, the helper is reused until Cleanup sets it to null.
            if (_vDocContentSearch == null)
            {
                _vDocContentSearch = new VDocContentSearch(NavigationContext, TooltipClickSearchAction)
                {
                    RaiseOnAddIsBusyAction = RaiseAddIsBusy,
                    RaiseOnRemoveIsBusyAction = RaiseRemoveIsBusy
                };
            }
        }

        private void InitializeVDocNonContentSearch()
        {
            if (_vDocNonContentSearch == null)
            {
                _vDocNonContentSearch = new VDocNonContentSearch(NavigationContext)
                {
                    RaiseOnAddIsBusyAction = RaiseAddIsBusy,
                    RaiseOnRemoveIsBusyAction = RaiseRemoveIsBusy
                };
            }
        }

        /// <summary>
        /// These wrappers let the base busy methods be handed to the helpers as parameterless
        /// actions.
        /// </summary>
        private void RaiseRemoveIsBusy() { RemoveIsBusy(); }

        private void RaiseAddIsBusy() { AddIsBusy(); }

        /// <summary>
        /// The label list is kept by reference, so Cleanup empties the caller's own list as well.
        /// </summary>
        public void SetCommonSearchParameters(DateTime? fromDate, DateTime? toDate, List<DMLabelTag> dMLabelTags)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _labels = dMLabelTags;
        }

        /// <summary>
        /// Only non-blank search text switches the next fetch to content search; clearing it
        /// switches back.
        /// </summary>
        public void SetContentSearchParameters( string searchText, bool isExactMatch, List<DocumentManagerSearchResponse> ettIds)
        {         
            _searchText = searchText;
            _isExactMatch = isExactMatch;
            _ettIds = ettIds;
        }

        public void SetNonContentSearchParameters(string folderName, string fileName, string userId)
        {
            _folderName = folderName;
            _fileName = fileName;
            _userId = userId;
        }

        /// <summary>
        /// The lists are cleared in place, which also empties any other holder of the same list,
        /// including the label details passed to the constructor.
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
            if(_ettIds != null)
            {
                _ettIds.Clear();
                _ettIds = null;
            }
            _vDocContentSearch = null;
            _vDocNonContentSearch = null;
            TooltipClickSearchAction = null;
            base.Cleanup();
        }
    }
}
