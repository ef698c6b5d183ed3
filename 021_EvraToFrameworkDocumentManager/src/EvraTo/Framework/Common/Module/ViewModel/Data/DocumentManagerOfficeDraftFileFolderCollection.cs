/*
 * Loads draft office files as one large page instead of scrolling page by page. With no search
 * text, it asks the draft-files endpoint directly. With search text, it combines two sources,
 * deduplicated by DmfId: full-text search hits over the requested ettids, which are turned into
 * document details, and detail lookups for the requested file ettids. Results are sorted and
 * wrapped as view models that report back to this collection, and they get label metadata when a
 * label type is set. The busy counter is raised on entry and lowered in finally, before results
 * are wrapped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Company.NodeJs;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.DocumentManager;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
	public class DocumentManagerOfficeDraftFileFolderCollection : DocumentManagerOfficeFileFolderCollection
	{
		#region Constructor
		public DocumentManagerOfficeDraftFileFolderCollection(INavigationContext context, string parentId)
			: base(context,parentId)
		{
			AutoPage = false;
		}

		#endregion
		protected override async Task<ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			AddIsBusy();
			RaiseOnAddIsBusyCalled();
			PagedResponse<List<OfficeDocManFileFolderResponse>> response = null;
			List<OpenSearchAwsDocumentResponse> searchResponse = null;
			// The page size is fixed at 500, overriding whatever the caller asked for. When there
			// is no search text, it is copied into _searchRequest.
			request.PageSize = 500;
			try
			{
				// When _searchRequest is null, nothing is fetched and the empty result is
				// returned.
				if (this._searchRequest != null)
				{
					if (string.IsNullOrWhiteSpace(this._searchRequest.SearchText))
					{
						_searchRequest.PageSize = request.PageSize;
						response = await VMService.DataService.DocumentManagerAPI.GetDraftFilesForOffice(_searchRequest, token);
					}
					else if (!string.IsNullOrWhiteSpace(this._searchRequest.SearchText))
					{
						if (this._requestedEttids != null && this._requestedEttids.Any())
						{
							// The page size equals the number of requested ettids, so 3 ettids ask
							// for at most 3 hits, while the page number still comes from the
							// scroll request.
							OpenSearchAwsDocumentRequest searchRequest = new OpenSearchAwsDocumentRequest
							{
								pageSize = _requestedEttids.Count(),
								pageNumber = request.PageNumber,
								ettIds = _requestedEttids,
								bucketName = BucketName,
								searchText = _searchRequest.SearchText,
								folderId = _searchRequest.FolderId,
							};
							searchResponse = await VMService.DataService.VDocumentAPI.OpenSearchDocument(searchRequest, token);

							if (searchResponse != null && searchResponse.Any())
							{
								// Each hit's file key names the document file, so a key of
								// "folder/abc.pdf" yields "abc" as the ettid for the detail
								// lookup.
								List<string> extractedEttIds = searchResponse
										.Select(sr => Path.GetFileNameWithoutExtension(sr._source.fileKey))
										.ToList();
								List<SearchedDocumentDetailResponse> detailData = await VMService.DataService.DocumentManagerCoreAPI.GetSearchedDocumentDetails(
								  new SearchedDocumentDetailRequest
								  {
									  EttIds = extractedEttIds
								  }, token);

								if (detailData != null && detailData.Any())
								{
									// Search results are packaged as a single page whose size and
									// total both equal the detail count.
									response = new PagedResponse<List<OfficeDocManFileFolderResponse>>();
									response.Result = this.TransformSearchResults(detailData);
									response.TotalRecords = detailData.Count;
									response.PageSize = detailData.Count;
									response.TotalPages = 1;
									response.PageNumber = 1;
								}
							}
						}
						// This runs whether or not the full-text branch produced results, so
						// details for requested file ettids are added on top of any hits.
						if (this.RequestedFileEttIds != null && this.RequestedFileEttIds.Any() && this._searchRequest != null && !string.IsNullOrWhiteSpace(this._searchRequest.SearchText))
						{
							List<SearchedDocumentDetailResponse> fileDetail = await VMService.DataService.DocumentManagerCoreAPI.GetSearchedDocumentDetails(
							 new SearchedDocumentDetailRequest
							 {
								 EttIds = this.RequestedFileEttIds,
								 SearchText = this._searchRequest.SearchText
							 }, token);
							if (fileDetail != null && fileDetail.Any())
							{
								if (response != null && response.Result != null && response.Result.Any())
								{
									// Only details whose DmfId is not already present are kept.
									// For example, existing DmfIds {1,2} and file details {2,3}
									// add only 3, raising TotalRecords and PageSize by one.
									List<SearchedDocumentDetailResponse> fileDetailResponse = fileDetail
												   .Where(x => !response.Result.Any(r => r.DmfId == x.DmfId))
												   .ToList();

									if (fileDetailResponse != null && fileDetailResponse.Any())
									{
										response.TotalRecords += fileDetailResponse.Count;
										response.PageSize += fileDetailResponse.Count;
										response.Result.AddRange(this.TransformSearchResults(fileDetailResponse));
									}
								}
								else
								{
									response = new PagedResponse<List<OfficeDocManFileFolderResponse>>();
									response.Result = this.TransformSearchResults(fileDetail);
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
				// Cancellation is swallowed by the empty catch above, so a cancelled load
				// continues with whatever response had been built by then.
				RemoveIsBusy();
				RaiseOnRemoveIsBusyCalled();
			}
			if (response != null && response.Result != null && response.Result.Any())
			{
				// Items are ordered by document reference number, then by file name, and each view
				// model sends selection and busy notifications back to this collection.
				List<OfficeDocManFileFolderResponseViewModel> data = response.Result
				   .OrderBy(r => r.DmfDocRefNo)
				   .ThenBy(r => r.FileName)
				   .Select(r => new OfficeDocManFileFolderResponseViewModel(r, this.NavigationContext)
				   {
					   OnSelectionChanged = OnItemSelectionChanged,
					   OnAddIsBusyCalled = RaiseOnAddIsBusyCalled,
					   OnRemoveIsBusyCalled = RaiseOnRemoveIsBusyCalled,
				   })
				   .ToList();
				RaiseCommandChanges();
				UpdateIsSelectAllFlag();
				if (this._searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.SearchText))
				{
					// Search hits are passed along only for text searches; searchResponse stays
					// null when only requested file ettids matched.
					AddSearchResultsToSearchedFiles(data, searchResponse);
				}
				if (DmLabelTypeId.HasValue)
				{
					// This metadata call sits outside the try, so a cancellation or failure here
					// reaches the caller instead of being swallowed.
					VettingKeyValue metaDataRequest = GetMetaDataRequest(data);
					List<VettingDocumentMetaDataResponse> metaDataResponses = await VMService.DataService.VDocumentAPI.GetDocumentMetaData(metaDataRequest, token);
					SetDataForLabel(data, metaDataResponses);
				}

				return new ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>(
				   data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
			}

			// This is returned when nothing was found, when the load was cancelled before any
			// results were built, or when there was no search request.
			return ScrollResult<List<OfficeDocManFileFolderResponseViewModel>>.EmptyResult();
		}
	}
}
