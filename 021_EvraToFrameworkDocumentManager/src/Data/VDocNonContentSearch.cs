/*
 * Runs a paged document search by date range, folder, file name and user, without any text
 * content, and wraps each returned record in a scroll item. The filters are stored by
 * SetParameters and read on every page fetch, so SetParameters must run before
 * GetNonContentSearchData for them to apply. While the data service call is awaited, the busy
 * state is raised both on this view model and through the optional busy callbacks, then lowered in
 * a finally block.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Module.ViewModel.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class VDocNonContentSearch : BaseViewModel
    {
        #region Property

        /// <summary>
        /// The new modifier hides the inherited member, so code that reaches this object through
        /// its base type reads the base field, not this one.
        /// </summary>
        public new Action RaiseOnAddIsBusyAction;
        public new Action RaiseOnRemoveIsBusyAction;
        /// <summary>
        /// The delegate is copied into each result item when the item is built, so assigning a
        /// different delegate later does not reach items already loaded.
        /// </summary>
        public Action RefreshSearchListingAction;



        #endregion

        #region Member

        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _folderName;
        private string _fileName;
        private string _userId;

        #endregion

        #region Constructor
        public VDocNonContentSearch(INavigationContext navigationContext) : base(navigationContext) { }
        #endregion

        public async Task<ScrollResult<System.Collections.Generic.List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>> GetNonContentSearchData
            (PagedRequest request, CancellationToken token)
        {
            PagedResponse<System.Collections.Generic.List<SearchedDocumentDetailResponse>> data = null;

            // The caller's request object is overwritten, so every page is 500 records and the
            // caller also sees the changed size afterwards.
            request.PageSize = 500;

            var searchRequest = new BasicSearchedDocumentDetailRequest()
            {
                PageSize = request.PageSize,
                PageNumber = request.PageNumber,
                FromDate = _fromDate,
                ToDate = _toDate,
                FolderName = _folderName,
                FileName = _fileName,
                UserId = _userId,
                HasViewAllFolderRights = VMService.ModuleService.GetSecurityKey("DocumentManager", "E2637212-CF4D-4A84-ACF5-C48BC754239E").Permission
            };

            // In vessel view, results are limited to the current vessel and to files with the
            // active status.
            if (IsVesselView)
            {
                searchRequest.VesselId = VMService.ModuleService.VesselDetails.VesselId;
                searchRequest.VlkIdStatus = EnumsHelper.GetKeyValue(DocumentManagerFileStatus.Active);
            }
            // Busy is raised before the try so the finally block always balances it, even when the
            // call is cancelled or throws.
            AddIsBusy();
            RaiseCollectionOnAddIsBusyAction();
            try
            {
                data = await VMService.DataService.DocumentManagerCoreAPI.GetBasicSearchedDocumentDetailsPaged(searchRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                RaiseCollectionOnRemoveIsBusyAction();
            }

            // A null response, a null result list and an empty list all lead to the same empty
            // result.
            if (data != null && data.Result != null && data.Result.Any())
            {
                var result = data.Result
                    .Select(x => new BaseScrollItem<SearchedDocumentDetailResponseViewModel>(
                        new SearchedDocumentDetailResponseViewModel(x, NavigationContext) 
                        {
                            RefreshSearchListing = RefreshSearchListingAction
                        }
                    )).ToList();
                // Paging figures come from the server response, not from the request.
                return new ScrollResult<System.Collections.Generic.List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>(result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<System.Collections.Generic.List<BaseScrollItem<SearchedDocumentDetailResponseViewModel>>>.EmptyResult();
        }

        /// <summary>
        /// Null values are stored as they are and sent to the service unchanged.
        /// </summary>
        public void SetParameters(DateTime? fromDate, DateTime? toDate, string folderName, string fileName, string userId)
        {
            _fromDate = fromDate;
            _toDate = toDate;
            _folderName = folderName;
            _fileName = fileName;
            _userId = userId;
        }

        private void RaiseCollectionOnRemoveIsBusyAction() { RaiseOnRemoveIsBusyAction?.Invoke(); }
        private void RaiseCollectionOnAddIsBusyAction() { RaiseOnAddIsBusyAction?.Invoke(); }

        /// <summary>
        /// Dropping the callbacks releases this object's references to the owning collection before
        /// the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            RaiseOnAddIsBusyAction = null;
            RaiseOnRemoveIsBusyAction = null;
            RefreshSearchListingAction = null;
            base.Cleanup();
        }
    }
}
