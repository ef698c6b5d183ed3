/*
 * Holds the pageable list of offices already mapped to one document folder, or to its parent
 * folder when RetrieveParentOffices is true. The folder ids come from the constructors and
 * SetFolderId, and GetDocumentFolderOfficeRequest chooses which id each page request uses; when
 * neither id is usable, nothing is fetched. Rows read from the parent folder have DfoId cleared
 * before they are wrapped. Mapping, unmapping, dropping and the two owner callbacks work as they
 * do in AvailableOfficeCollectionViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice
{
    public class MappedOfficeCollectionViewModel : BaseScrollCollection<ScrollableDocumentFolderOfficeResponseViewModel>, IDropTarget
    {
        #region Events

        public Action<IEnumerable> TransferItemsAction;
        public Action OnSelectedItemsChanged;
        #endregion Events

        #region Members
        private string _folderId;
        private string _parentFolderId;

        #endregion Members

        #region Properties
        private bool _retrieveParentOffices;
        /// <summary>
        /// Changing the flag affects only later loads, because the setter does not reload; GetItems
        /// and the request builder both read the backing field.
        /// </summary>
        public bool RetrieveParentOffices
        {
            get { return _retrieveParentOffices; }
            set { Set(() => RetrieveParentOffices, ref _retrieveParentOffices, value); }
        }
        #endregion Properties

        #region Constructor

        public MappedOfficeCollectionViewModel(INavigationContext navigationContext, string folderId) : base(navigationContext)
        {
            _folderId = folderId;
            this.AutoPage = true;
        }
        /// <summary>
        /// The chained constructor runs first and sets _folderId and AutoPage; only then is the
        /// parent id stored.
        /// </summary>
        public MappedOfficeCollectionViewModel(INavigationContext context, string folderId, 
            string parentFolderId) : this(context, folderId)
        {
            _parentFolderId = parentFolderId;
        }
        #endregion Constructor

        #region Methods & Functions

        protected override async Task<ScrollResult<List<ScrollableDocumentFolderOfficeResponseViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            // The busy count goes up before the request is built and comes down in finally, so it
            // is released on success, on a swallowed cancellation and on any other exception,
            // which still propagates.
            AddIsBusy();
            var request = GetDocumentFolderOfficeRequest(pageRequest);
            EvraTo.DataServices.Shared.PagedResponse<List<DocumentFolderOfficeResponse>> searchResponse = null;
            try
            {
                if (request != null)
                {
                    searchResponse = await VMService.DataService.DocumentManagerAPI.GetMappedOfficesforDocumentFolderPaged(request, token);
                }
            }
            catch (OperationCanceledException oe) { }
            finally
            {
                RemoveIsBusy();
            }

            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {
                // When the parent folder's offices are shown, DfoId is cleared on every row before
                // wrapping, so the listed rows keep no DfoId value taken from the parent.
                if (_retrieveParentOffices)
                {
                    searchResponse.Result.ForEach(r => r.DfoId = null);
                }
                return new ScrollResult<List<ScrollableDocumentFolderOfficeResponseViewModel>>(searchResponse.Result.Select(x => new ScrollableDocumentFolderOfficeResponseViewModel(new DocumentFolderOfficeResponseViewModel(x, NavigationContext), NavigationContext) { IsSelectionChanged = OnSelectedItemsChanged }).ToList(), searchResponse.TotalPages,
                    searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
            }
            return ScrollResult<List<ScrollableDocumentFolderOfficeResponseViewModel>>.EmptyResult();
        }
        public override void SelectedItemsChanged(ObservableCollection<ScrollableDocumentFolderOfficeResponseViewModel> selectedItems)
        {
            if (OnSelectedItemsChanged != null)
                OnSelectedItemsChanged();

            base.SelectedItemsChanged(selectedItems);
        }

        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var selectedItemList = selectedItems.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();

            RemoveRange(selectedItemList);
        }

        /// <summary>
        /// Only stores the id and does not reload; the new id takes effect on the next page
        /// request.
        /// </summary>
        public void SetFolderId(string folderId)
        {
            _folderId = folderId;
        }

        public void MapItems(IEnumerable selectedItems)
        {
            var selectedItemList = selectedItems.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();

            foreach (var item in selectedItemList)
            {
                // Duplicates are judged by CompanyId, and TransferItemsAction still receives the
                // whole original selection.
                var isExisting = Items.Any(x => x.Entity.CompanyId == item.Entity.CompanyId);
                if (!isExisting)
                {
                    item.AddIsDirty();
                    Add(item);
                }
            }

            if (TransferItemsAction != null) TransferItemsAction(selectedItems);
            AddIsDirty();

            if (OnSelectedItemsChanged != null) OnSelectedItemsChanged();

        }

        //Helper methods
        private DocumentFolderOfficeRequest GetDocumentFolderOfficeRequest(PagedRequest pageRequest)
        {

            // The parent id is used only when the flag is true and the parent id is not blank. For
            // example, a true flag with a blank parent id falls back to _folderId, and two blank
            // ids return null, which makes GetItems skip the call and return an empty result.
            if (_retrieveParentOffices && !String.IsNullOrWhiteSpace(_parentFolderId))
            {
                return new DocumentFolderOfficeRequest
                {
                    DmId = _parentFolderId,
                    PageRequest = pageRequest
                };
            }
            else if(!String.IsNullOrWhiteSpace(_folderId))
            {
                return new DocumentFolderOfficeRequest
                {
                    DmId = _folderId,
                    PageRequest = pageRequest
                };
            }
            return null;
        }

        /// <summary>
        /// All drops are accepted, and MapItems filters out drag data that is not an office row.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
          => true;

        public void Drop(IEnumerable<IDragData> data) => MapItems(data);

        public override void Cleanup()
        {
            // Clearing both callbacks before the base cleanup stops the collection from calling
            // back into its owner.
            TransferItemsAction = null;
            OnSelectedItemsChanged = null;
            base.Cleanup();
        }

        #endregion Methods & Functions
    }
}
