/*
 * Loads the published files shown in an office document-manager listing, either as a plain page or
 * as merged search results. With no search text it calls GetPublishedFilesForOffice using
 * _searchRequest. With search text it can combine two lookups: an OpenSearch query over
 * _requestedEttids whose hits are turned into detail records, and a detail lookup for
 * RequestedFileEttIds; a file's DmfId appears only once. The rows are sorted, wrapped in view
 * models that report selection and busy changes back to this collection, and given label metadata
 * when DmLabelTypeId is positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.Document;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Represents the document manager office published file folder collection
    /// </summary>
    public class DocumentManagerOfficePublishedFileFolderCollection : DocumentManagerOfficeFileFolderCollection
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentManagerOfficePublishedFileFolderCollection(INavigationContext context, string parentId) : base(context, parentId)
        {
            // AutoPage is switched off for this collection, and GetItems asks for 500 rows per
            // call.
            AutoPage = false;
        }
        #endregion

        #region OverrideMethod

        /// <summary>
        /// Gets the items
        /// </summary>
        protected override async Task<ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>>
            GetItems(PagedRequest request, CancellationToken token)
        {
            // Overrides whatever page size the caller passed; the no-search branch copies this 500
            // onto _searchRequest.
            request.PageSize = 500;
            // The busy state is raised before the try so that the finally block always pairs it
            // with RemoveIsBusy and RaiseOnRemoveIsBusyCalled, including after a cancellation.
            AddIsBusy();
            RaiseOnAddIsBusyCalled();
            // If no branch assigns response, the method ends with ScrollResult.EmptyResult();
            // searchResponse is kept for AddSearchResultsToSearchedFiles further down.
            PagedResponse<List<OfficeDocManFileFolderResponse>> response = null;
            List<OpenSearchAwsDocumentResponse> searchResponse = null;
            try
            {
                // When _searchRequest is null nothing is fetched, and the listing comes back
                // empty.
                if (_searchRequest != null)
                {
                    if (string.IsNullOrWhiteSpace(_searchRequest.SearchText))
                    {
                        _searchRequest.PageSize = request.PageSize;
                        response = await VMService.DataService.DocumentManagerAPI.GetPublishedFilesForOffice(_searchRequest, token);
                    }
                    else if (!string.IsNullOrWhiteSpace(_searchRequest.SearchText))
                    {
                        // The OpenSearch query runs only when there are requested ett IDs, and its
                        // page size equals their count.
                        if (_requestedEttids != null && _requestedEttids.Any())
                        {
                            var searchRequest = new OpenSearchAwsDocumentRequest
                            {
                                pageSize = _requestedEttids.Count,
                                pageNumber = request.PageNumber,
                                ettIds = _requestedEttids,
                                bucketName = BucketName,
                                searchText = _searchRequest.SearchText,
                                folderId = _searchRequest.FolderId
                            };

                            searchResponse = await VMService.DataService.VDocumentAPI.OpenSearchDocument(searchRequest, token);
                            if (searchResponse != null && searchResponse.Any())
                            {
                                // Each hit's fileKey, with its path and extension removed, is used
                                // as an ett ID; for example, "docs/abc123.pdf" becomes "abc123".
                                var extractedEttIds = searchResponse.Select(sr => System.IO.Path.GetFileNameWithoutExtension(sr._source.fileKey)).ToList();
                                var detailData = await VMService.DataService.DocumentManagerCoreAPI.GetSearchedDocumentDetails(new SearchedDocumentDetailRequest
                                {
                                    EttIds = extractedEttIds
                                }, token);
                                if (detailData != null && detailData.Any())
                                {
                                    // The details are packed into a single page: TotalPages and
                                    // PageNumber are 1, and TotalRecords and PageSize equal the
                                    // number of details.
                                    response = new PagedResponse<List<OfficeDocManFileFolderResponse>>();
                                    response.Result = TransformSearchResults(detailData);
                                    response.TotalRecords = detailData.Count;
                                    response.PageSize = detailData.Count;
                                    response.TotalPages = 1;
                                    response.PageNumber = 1;
                                }
                            }
                        }

                        // A second lookup sends RequestedFileEttIds together with the search text;
                        // its results are merged with any from the OpenSearch path.
                        if (RequestedFileEttIds != null && RequestedFileEttIds.Any() && _searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.SearchText))
                        {
                            var fileDetail = await VMService.DataService.DocumentManagerCoreAPI.GetSearchedDocumentDetails(new SearchedDocumentDetailRequest
                            {
                                EttIds = RequestedFileEttIds,
                                SearchText = _searchRequest.SearchText
                            }, token);
                            if (fileDetail != null && fileDetail.Any())
                            {
                                if (response != null && response.Result != null && response.Result.Any())
                                {
                                    // Rows whose DmfId already came from the OpenSearch path are
                                    // dropped. For example, existing DmfIds {1,2} and fileDetail
                                    // {2,3} add only 3, raising TotalRecords and PageSize from 2
                                    // to 3.
                                    var fileDetailResponse = fileDetail.Where(x => !response.Result.Any(r => r.DmfId == x.DmfId)).ToList();
                                    if (fileDetailResponse != null && fileDetailResponse.Any())
                                    {
                                        response.TotalRecords += fileDetailResponse.Count;
                                        response.PageSize += fileDetailResponse.Count;
                                        response.Result.AddRange(TransformSearchResults(fileDetailResponse));
                                    }
                                }
                                else
                                {
                                    // Used when the OpenSearch path produced nothing, so these
                                    // details alone form a one-page response.
                                    response = new PagedResponse<List<OfficeDocManFileFolderResponse>>();
                                    response.Result = TransformSearchResults(fileDetail);
                                    response.TotalRecords = fileDetail.Count;
                                    response.PageSize = fileDetail.Count;
                                    response.TotalPages = 1;
                                    response.PageNumber = 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
                RaiseOnRemoveIsBusyCalled();
            }

            // After a cancellation the empty catch leaves response as it was, often null, and the
            // method falls through to the empty result. Any other exception leaves the method once
            // the finally has run.
            List<OfficeDocManFileFolderResponseViewModel> data;
            if (response != null && response.Result != null && response.Result.Any())
            {
                // Rows are ordered by DmfDocRefNo and then by FileName. Each view model gets the
                // collection's selection and busy callbacks.
                data = response.Result.OrderBy(r => r.DmfDocRefNo).ThenBy(r => r.FileName).Select(r => new OfficeDocManFileFolderResponseViewModel(r, NavigationContext)
                {
                    OnSelectionChanged = OnItemSelectionChanged,
                    OnAddIsBusyCalled = RaiseOnAddIsBusyCalled,
                    OnRemoveIsBusyCalled = RaiseOnRemoveIsBusyCalled
                }).ToList();

                RaiseCommandChanges();
                UpdateIsSelectAllFlag();
                // searchResponse is null when only the RequestedFileEttIds lookup produced rows.
                if (_searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.SearchText))
                {
                    AddSearchResultsToSearchedFiles(data, searchResponse);
                }

                // A null DmLabelTypeId counts as 0, so label metadata is fetched only for a
                // positive ID.
                if ((DmLabelTypeId.HasValue ? DmLabelTypeId.Value : 0) > 0)
                {
                    var metaDataRequest = GetMetaDataRequest(data);
                    // This await is outside the try, so a cancellation here is not swallowed by
                    // the catch above.
                    var metaDataResponses = await VMService.DataService.VDocumentAPI.GetDocumentMetaData(metaDataRequest, token);
                    SetDataForLabel(data, metaDataResponses);
                }

                // The paging values come from response; for search results they describe one page
                // holding every row.
                return new ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>(data, response.TotalPages,
                    response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>.EmptyResult();
        }

        #endregion
    }
}
