/*
 * Holds the pageable list of offices that can be mapped to a document folder, with each page
 * loaded from the document manager API and restricted to two company types. Rows arrive by drag
 * and drop or by MapItems and leave through UnMapselectedItems. The owner sets two callbacks:
 * TransferItemsAction receives each mapped selection, and OnSelectedItemsChanged is copied into
 * every loaded row so that row selection changes reach the owner.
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
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapOffice
{
    public class AvailableOfficeCollectionViewModel : BaseScrollCollection<ScrollableDocumentFolderOfficeResponseViewModel>, IDropTarget
    {
        #region Events

        /// <summary>
        /// MapItems passes its whole incoming selection here, including rows it skipped as already
        /// present; Cleanup sets it to null.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        public Action OnSelectedItemsChanged;

        #endregion Events

        #region Constructor

        public AvailableOfficeCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            this.AutoPage = true;
        }

        #endregion Constructor

        #region Methods & Functions

        /// <summary>
        /// Removes rows by reference; OfType drops nulls and anything that is not an office row.
        /// </summary>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var selectedItemList = selectedItems.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();

            RemoveRange(selectedItemList);
        }

        public void MapItems(IEnumerable selectedItems)
        {
            var selectedItemList = selectedItems.OfType<ScrollableDocumentFolderOfficeResponseViewModel>().ToList();

            foreach (var item in selectedItemList)
            {
                // Rows are matched by CompanyId, not by reference, so if two dropped rows include
                // one whose CompanyId is already listed, only the other one is added.
                var isExisting = Items.Any(x => x.Entity.CompanyId == item.Entity.CompanyId);
                if (!isExisting)
                {
                    // Both the added row and the collection are marked dirty, so the change shows
                    // as unsaved at either level.
                    item.AddIsDirty();
                    Add(item);
                }
            }

            if (TransferItemsAction != null) TransferItemsAction(selectedItems);
            AddIsDirty();
            if (OnSelectedItemsChanged != null) OnSelectedItemsChanged();
        }

        /// <summary>
        /// Every drop is accepted here, and MapItems then discards drag data that is not an office
        /// row.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
            => true;

        public void Drop(IEnumerable<IDragData> data) => MapItems(data);

        protected override async Task<ScrollResult<List<ScrollableDocumentFolderOfficeResponseViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<DocumentFolderOfficeResponse>> searchResponse = null;

            var request = GetDocumentFolderOfficeRequest(pageRequest);

            // A cancelled load is swallowed and leaves searchResponse null, so the method returns
            // an empty result instead of throwing.
            try
            {
                if (request != null)
                {
                    searchResponse = await VMService.DataService.DocumentManagerAPI.GetDocumentManagerOfficesPaged(request, token);
                }
            }
            catch (OperationCanceledException oe) { }

            // A null response, a null Result or an empty page gives EmptyResult; otherwise each
            // contract row is wrapped twice and the paging figures are passed through unchanged.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {
                // Each row gets the value OnSelectedItemsChanged holds at this moment, so rows
                // loaded before the owner assigns it carry no callback.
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

        //Helper methods
        private DocumentFolderOfficeRequest GetDocumentFolderOfficeRequest(PagedRequest pageRequest)
        {
            // The request always carries both office company types and no folder id, so GetItems
            // always has a request to send and the list is not narrowed to a folder.
            return new DocumentFolderOfficeRequest
            {
                CompanyTypes = new List<string>
                {
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.Office),
                    EnumsHelper.GetKeyValue(CompanyTypeEnum.Office_DM)
                },
                PageRequest = pageRequest
            };
        }

        public override void Cleanup()
        {
            TransferItemsAction = null;
            OnSelectedItemsChanged = null;
            base.Cleanup();
        }

        #endregion Methods & Functions
    }
}
