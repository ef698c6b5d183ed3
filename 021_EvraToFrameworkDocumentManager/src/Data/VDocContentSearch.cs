/*
 * Runs a paged full-text document search in two stages and turns the hits into scrollable list
 * items. SetParameters stores the search criteria. GetContentSearchData then sends the stored ett
 * ids, bucket, text and labels to the OpenSearch document API, reduces each hit's file key to an
 * ett id, and fetches document details for those ids. TransformSearchResults joins the details
 * back to their hits to attach snippets, scores and labels resolved through TransformLabels. The
 * public Action fields carry busy, connectivity, tooltip and refresh notifications out to the
 * owner, and Cleanup drops the stored criteria and every handler.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using Microsoft.Practices.Unity;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using System.Threading.Tasks;
using System.Threading;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class VDocContentSearch : BaseViewModel
    {
        /// <summary>
        /// Handlers are public fields set by the owner and each is invoked only when non-null. The
        /// tooltip and busy handlers are also copied onto matched result items, and the refresh
        /// handler onto every result item.
        /// </summary>
        public Action<SearchedDocumentDetailResponseViewModel> TooltipClickSearchAction;
        public Action RaiseOnAddIsBusyAction;
        public Action RaiseOnRemoveIsBusyAction;
        public Action OnInternetDown;
        public Action OnServerDown;
        public Action RefreshSearchListingAction;
        private string _bucketName;
        private List<SearchLabelResponseDto> _labelDetails;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _folderName;
        private string _fileName;
        private bool _isExactMatch;
        private string _userId;
        /// <summary>
        /// Candidate documents for the search; when null or empty, no search request is sent at
        /// all.
        /// </summary>
        private List<DocumentManagerSearchResponse> _ettIds;
        private string _searchText;
        private List<DMLabelTag> _labels;

        /// <summary>
        /// Only the tooltip handler comes through the constructor; the other handlers must be
        /// assigned to their fields by the owner.
        /// </summary>
        public VDocContentSearch(INavigationContext navigationContext, Action<SearchedDocumentDetailResponseViewModel> tooltipClickSearchAction) : base(navigationContext)
        {
            this.TooltipClickSearchAction = tooltipClickSearchAction;
        }

        /// <summary>
        /// Must run before GetContentSearchData, which reads only these fields. The lists are kept
        /// by reference, not copied, so the Clear calls in Cleanup also empty the lists the caller
        /// passed in.
        /// </summary>
        public void SetParameters(string bucketName, List<SearchLabelResponseDto> labelDetails, DateTime? fromDate, DateTime? toDate, string folderName, string fileName, bool isExactMatch, string userId, string searchText, List<DMLabelTag> labels, List<DocumentManagerSearchResponse> ettIds)
        {
            _bucketName = bucketName;
            _labelDetails = labelDetails;
            _fromDate = fromDate;
            _toDate = toDate;
            _folderName = folderName;
            _fileName = fileName;
            _isExactMatch = isExactMatch;
            _userId = userId;
            _searchText = searchText;
            _labels = labels;
            _ettIds = ettIds;
        }

        public async Task<ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>> GetContentSearchData(PagedRequest request, CancellationToken token)
        {
            List<SearchedDocumentDetailResponse> data = null;
            VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>> searchResponse = null;
            // Overwrites the caller's page size with 30 on the shared request object, so that
            // value is what the API receives.
            request.PageSize = 30;
            // Busy state is raised here and through the owner's handler before any await; the
            // finally block lowers both, whether the search completes, is cancelled or throws.
            AddIsBusy();
            RaiseCollectionOnAddIsBusyAction();

            // A missing or empty ett id list is sent as null rather than an empty list, and null
            // or whitespace search text is sent as an empty string.
            OpenSearchAwsDocumentRequest searchRequest = new OpenSearchAwsDocumentRequest
            {
                pageNumber = request.PageNumber,
                pageSize = request.PageSize,
                ettIds = _ettIds != null && _ettIds.Any() ? _ettIds.Select(e => e.EttId).ToList() : null,
                bucketName = _bucketName,
                searchText = !string.IsNullOrWhiteSpace(_searchText) ? _searchText : string.Empty,
                labels = _labels,
                maxInstanceNum = 2
            };

            // Cancellation is swallowed and leaves data null, so a cancelled page returns
            // EmptyResult instead of throwing; other exceptions propagate after the finally block
            // runs.
            try
            {
                // Without stored ett ids the API is not called and searchResponse stays null.
                if (_ettIds != null && _ettIds.Any())
                {
                    searchResponse = await GetData(searchRequest, token);
                }

                // A null response, including the no-ett-id case above, goes to OnInternetDown; the
                // server-down branch is reached only for a non-null response flagged IsServerDown.
                if (searchResponse == null || searchResponse.IsInternetOff)
                {
                    RaiseOnInternetDown();
                }
                else if (searchResponse == null || searchResponse.IsServerDown)
                {
                    RaiseOnServerDown();
                }

                if (searchResponse != null && searchResponse.result != null && searchResponse.result.Any())
                {
                    // Each hit's fileKey is reduced to its file name without extension, so a key
                    // of folder/ABC.pdf gives ABC. TransformSearchResults matches details to hits
                    // with the same reduction.
                    var extractedEttIds = searchResponse.result.Select(sr => Path.GetFileNameWithoutExtension(sr._source.fileKey)).ToList();

                    // VesselId is sent only in vessel view and is null otherwise.
                    data = await VMService.DataService.DocumentManagerCoreAPI.GetSearchedDocumentDetails(new SearchedDocumentDetailRequest
                    {
                        EttIds = extractedEttIds,
                        VesselId = IsVesselView ? VMService.ModuleService.VesselDetails.VesselId : null
                    }, token);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                RaiseCollectionOnRemoveIsBusyAction();
            }

            // The paging values are read from searchResponse, which is non-null here because data
            // is only assigned after a non-empty response.
            if (data != null && data.Any())
            {
                return new ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>(
                    TransformSearchResults(data, searchResponse),
                    searchResponse.totalPages,
                    searchResponse.totalCount,
                    searchResponse.pageSize,
                    searchResponse.pageNumber);
            }


            return ScrollResult<List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>.EmptyResult();
        }


        /// <summary>
        /// Virtual so the search call can be overridden. TransformSearchResults also hands this
        /// method to each item as GetRemainingSearchedContentAction.
        /// </summary>
        protected virtual async Task<VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>>> GetData(OpenSearchAwsDocumentRequest searchRequest, CancellationToken token)
        {
            return await VMService.DataService.VDocumentAPI.OpenSearchDocumentV4(searchRequest, token);
        }

        /// <summary>
        /// Invoked for a null response as well as one flagged IsInternetOff.
        /// </summary>
        private void RaiseOnInternetDown()
        {
            if (OnInternetDown != null)
            {
                OnInternetDown();
            }
        }

        private void RaiseOnServerDown()
        {
            if (OnServerDown != null)
            {
                OnServerDown();
            }
        }

        /// <summary>
        /// Returns null for null or empty details. Every detail becomes a list item, but only
        /// details whose EttId equals a hit's reduced file key get handlers, search text, snippets,
        /// score and labels; the others keep their defaults. The result is sorted ascending by
        /// UpdatedOn, so the order returned by the API is not kept.
        /// </summary>
        private List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>> TransformSearchResults(List<SearchedDocumentDetailResponse> data, VLibraryPagedResponse<List<OpenSearchAwsDocumentResponse>> searchResponse)
        {
            if (data == null || !data.Any())
            {
                return null;
            }

            var response = data.Select(x => new BaseScrollItem<SearchedDocumentDetailResponseViewModel>(new SearchedDocumentDetailResponseViewModel(x, NavigationContext)
            {
                GetRemainingSearchedContentAction = GetData,
                RefreshSearchListing = RefreshSearchListingAction
            })).ToList();

            foreach (var searchDetail in response)
            {
                if (searchDetail.Entity != null)
                {
                    if (searchResponse != null && searchResponse.result != null && searchResponse.result.Any(r => Path.GetFileNameWithoutExtension(r._source.fileKey) == searchDetail.Entity.EttId))
                    {
                        searchDetail.Entity.TooltipClickSearchAction = TooltipClickSearchAction;

                        searchDetail.Entity.RaiseOnAddIsBusyAction = RaiseOnAddIsBusyAction;
                        searchDetail.Entity.RaiseOnRemoveIsBusyAction = RaiseOnRemoveIsBusyAction;
                        searchDetail.Entity.SearchText = _searchText;
                        RegexOptions options = RegexOptions.None;
                        string emptyPattern = @"[ ]{2,}";
                        // Uses the same predicate as the Any check above, so item is non-null in
                        // this block and the score and source reads below can use it directly.
                        var item = searchResponse.result.FirstOrDefault(r => Path.GetFileNameWithoutExtension(r._source.fileKey) == searchDetail.Entity.EttId);
                        if (item != null && item.highlight != null && item.highlight.content != null && item.highlight.content.Any())
                        {
                            // totalMatches minus 2. For example, totalMatches 5 gives 3 and
                            // ShowViewMore true, while 4 gives 2 and leaves ShowViewMore false
                            // because it needs more than 2.
                            searchDetail.Entity.ViewMoreCount = item.highlight.totalMatches - 2;
                            searchDetail.Entity.SearchedContent = new SpecialisedObservableCollection<DocumentManagerTooltipSearchContent>();
                            // Highlight tags, newlines and tabs become spaces, and a space before
                            // a comma or colon is dropped. For example, "see <em>pump</em>"
                            // becomes "see  pump" after Trim, and the double space is collapsed at
                            // the regex step below.
                            var contents = item.highlight.content.Select(y => y.Replace("<em>", " ").Replace("</em>", " ").Replace("\n", " ").Replace("\t", " ").Replace(" ,", ",").Replace(" :", ":").Trim()).ToList();
                            foreach (var content in contents)
                            {
                                searchDetail.Entity.SearchedContent.Add(new DocumentManagerTooltipSearchContent(NavigationContext)
                                {
                                    Content = content
                                });
                            }

                            searchDetail.Entity.ShowViewMore = searchDetail.Entity.ViewMoreCount > 2;
                        }

                        if (searchDetail.Entity.SearchedContent != null && searchDetail.Entity.SearchedContent.Any())
                        {
                            // Collapses every run of two or more spaces to a single space; the
                            // first snippet then becomes the displayed text.
                            searchDetail.Entity.SearchedContent.ForEach(y => y.Content = Regex.Replace(y.Content, emptyPattern, " ", options));
                            searchDetail.Entity.SearchedContentToDisplay = searchDetail.Entity.SearchedContent.FirstOrDefault().Content;
                        }

                        if (item._score.HasValue)
                        {
                            searchDetail.Entity.MatchingScore = item._score.GetValueOrDefault();
                        }

                        if (item._source != null)
                        {
                            // Receives null when none of the file's labels resolve against the
                            // known label details.
                            searchDetail.Entity.Labels = TransformLabels(item._source.labels);
                        }
                    }
                }
            }

            return response.OrderBy(x => x.Entity.UpdatedOn).ToList();
        }

        /// <summary>
        /// Resolves a file's key/value label pairs against _labelDetails. A pair is kept only if a
        /// leaf entry (HasChild false) has the same LabelName and ParentLabelName. Pairs are
        /// processed sorted by value, so the output follows that order. Returns null rather than an
        /// empty list when either input is empty or nothing matches.
        /// </summary>
        private List<LabelMetaDataDetails> TransformLabels(List<DMLabelTag> fileLabels)
        {
            if (fileLabels != null && fileLabels.Any() && _labelDetails != null
                     && _labelDetails.Any())
            {
                List<LabelMetaDataDetails> fileLabelList = null;
                foreach (var label in fileLabels.OrderBy(l => l.value).ToList())
                {
                    if (_labelDetails.Any(l => !l.HasChild && l.LabelName == label.value && l.ParentLabelName == label.key))
                    {
                        if (fileLabelList == null)
                        {
                            fileLabelList = new List<LabelMetaDataDetails>();
                        }

                        var matchedLabel = _labelDetails.FirstOrDefault(l => l.LabelName == label.value && l.ParentLabelName == label.key);
                        if (matchedLabel != null)
                        {
                            // Colours come from the matched label's tags by key, and a missing key
                            // leaves that colour null. SubCategoryId repeats ParentLabelId.
                            fileLabelList.Add(new LabelMetaDataDetails
                            {
                                LabelBackgroundColor = GetTagDetails("BGCOLOR", matchedLabel.Tags),
                                LabelForegroundColor = GetTagDetails("FGCOLOR", matchedLabel.Tags),
                                LabelOutlineColor = GetTagDetails("OUTLINECOLOR", matchedLabel.Tags),
                                LabelId = matchedLabel.LabelId,
                                LabelName = matchedLabel.LabelName,
                                ParentLabelId = matchedLabel.ParentLabelId,
                                SubCategoryId = matchedLabel.ParentLabelId,
                                SubCategoryName = matchedLabel.ParentLabelName,
                            });
                        }
                    }
                }

                return fileLabelList;
            }

            return null;
        }

        /// <summary>
        /// Returns the value of the first tag whose key equals property under ordinal,
        /// case-sensitive string equality, or null when tags is null or no key matches.
        /// </summary>
        private string GetTagDetails(string property, List<KeyValueString> tags)
        {
            if (tags != null && tags.Any(t => t.key == property))
            {
                return tags.FirstOrDefault(t => t.key == property)?.value;
            }

            return null;
        }

        private void RaiseCollectionOnRemoveIsBusyAction()
        {
            if (RaiseOnRemoveIsBusyAction != null)
            {
                RaiseOnRemoveIsBusyAction();
            }
        }

        private void RaiseCollectionOnAddIsBusyAction()
        {
            if (RaiseOnAddIsBusyAction != null)
            {
                RaiseOnAddIsBusyAction();
            }
        }

        /// <summary>
        /// Clears the stored lists in place before dropping them, which also empties the lists the
        /// caller passed to SetParameters. Every handler is then nulled so the owner's delegates
        /// are no longer referenced, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._ettIds != null)
            {
                this._ettIds.Clear();
                this._ettIds = null;
            }

            if (this._labels != null)
            {
                this._labels.Clear();
                this._labels = null;
            }

            if (this._labelDetails != null)
            {
                this._labelDetails.Clear();
                this._labelDetails = null;
            }

            RaiseOnRemoveIsBusyAction = null;
            RaiseOnAddIsBusyAction = null;
            TooltipClickSearchAction = null;

            OnInternetDown = null;
            OnServerDown = null;

            RefreshSearchListingAction = null;
            base.Cleanup();
        }
    }
}
