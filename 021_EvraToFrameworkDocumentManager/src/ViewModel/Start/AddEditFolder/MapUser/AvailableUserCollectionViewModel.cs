using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser
{
    /// <summary>
    /// Paged list of users who can be given access to a folder; users can be added to it by drag
    /// and drop.
    /// </summary>
    public class AvailableUserCollectionViewModel : BaseScrollCollection<ScrollableUserDetailsResponseViewModel>, IDropTarget
    {
        public Action<IEnumerable> TransferItemsAction;

        public Action OnSelectedItemsChanged;

        private string _parentFolderId;

        private UserDetailsResponse _currentUser;

        private string _folderId;

        private AvailableUserSearchRequest _availableUserRequest;
        public AvailableUserCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            this._availableUserRequest = new AvailableUserSearchRequest();
            // Loads the next page automatically as the list is scrolled.
            this.AutoPage = true;
        }

        public AvailableUserCollectionViewModel(INavigationContext context, string folderId,string parentFolderId, UserDetailsResponse currentUser) : this(context)
        {
            this._folderId = folderId;
            this._parentFolderId = parentFolderId;
            this._currentUser = currentUser;
        }

        /// <summary>
        /// Method will be called for remove the selected items.
        /// </summary>
        /// <param name="selectedItems">Selected listed users</param>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            List<ScrollableUserDetailsResponseViewModel> data = selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
            this.RemoveRange(data);
        }

        /// <summary>
        /// Method will be called for set filters.
        /// </summary>
        /// <param name="loginId">Filter based on login Id</param>
        /// <param name="firstName">Filter based on First Name</param>
        /// <param name="lastName">Filter based on Last Name</param>
        /// <param name="officeId">Filter based on office</param>
        /// <param name="folderId">Folder Id</param>
        public void SetFilters(string loginId, string firstName, string lastName, string officeId, string folderId)
        {
            this._availableUserRequest.LoginId = loginId;
            this._availableUserRequest.FirstName = firstName;
            this._availableUserRequest.LastName = lastName;
            this._availableUserRequest.OfficeId = officeId;
            // Deleted users are always excluded, whatever filters are passed in.
            this._availableUserRequest.IsDeleted = false;
            this._folderId = folderId;
        }

        /// <summary>
        /// Method will be called for mapping the selected items.
        /// </summary>
        /// <param name="selectedItems">Selected listed users</param>
        public void MapItems(IEnumerable selectedItems)
        {
            List<ScrollableUserDetailsResponseViewModel> data = selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
            foreach (var item in data)
            {
                // A user already in the list, matched by Entity.Identifier, is not added again;
                // only newly added users are marked dirty.
                var isExist = base.Items.Any(x => x.Entity.Identifier == item.Entity.Identifier);
                if (!isExist)
                {
                    item.AddIsDirty();
                    base.Add(item);
                }
            }

            if (this.TransferItemsAction != null)
            {
                // Receives the original selection, not the filtered and de-duplicated list, so the
                // other side also gets users that were already present here.
                this.TransferItemsAction(selectedItems);
            }

            base.AddIsDirty();

            if (this.OnSelectedItemsChanged != null)
            {
                this.OnSelectedItemsChanged();
            }
        }

        /// <summary>
        /// Determines whether data can be dropped over the target or not.
        /// </summary>
        /// <param name="data">Dragged items</param>
        /// <returns>Can drop current items or not</returns>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Every drop is accepted; creator protection is applied later in Drop.
            return true;
        }

        /// <summary>
        /// Method will be called on drop.
        /// </summary>
        /// <param name="data">Items need to drop</param>
        public void Drop(IEnumerable<IDragData> data)
        {
            List<ScrollableUserDetailsResponseViewModel> dataList = data.OfType<ScrollableUserDetailsResponseViewModel>().ToList();
            // While a folder is being created (it has no id yet), the current user is its creator
            // and cannot be moved into the available list. That user is dropped from the batch
            // with an error, and the remaining users are still mapped.
            if (string.IsNullOrWhiteSpace(this._folderId) && (this._currentUser != null && !string.IsNullOrWhiteSpace(this._currentUser.Identifier) && dataList != null && dataList.Any(u => u.Entity.Identifier == this._currentUser.Identifier)))
            {
                var itemToRemove = dataList.FirstOrDefault(u => u.Entity.Identifier == this._currentUser.Identifier);
                dataList.Remove(itemToRemove);
                base.VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot unmap folder creator.");
            }
            this.MapItems(dataList);
        }

        /// <summary>
        /// Method will be called for fetching items for grid.
        /// </summary>
        /// <param name="pageRequest">page request object</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Scrollable result of response</returns>
        protected override async Task<ScrollResult<List<ScrollableUserDetailsResponseViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<UserDetailsResponse>> searchResponse = null;
            if (this._availableUserRequest != null)
            {
                // The request object is shared across pages, so each call replaces its page
                // settings before the search runs.
                this._availableUserRequest.PagedRequest = pageRequest;
            }
            try
            {
                searchResponse = await base.VMService.DataService.SSSharedAPI.GetAvailableFleetUsersPaged(_availableUserRequest, token);
            }
            catch (System.OperationCanceledException)
            {
                //Canceled Task
            }
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
            {
                // Each row gets the selection callback so that ticking a single row also tells the
                // parent screen the selection changed.
                return new ScrollResult<List<ScrollableUserDetailsResponseViewModel>>(searchResponse.Result.Select(x => new ScrollableUserDetailsResponseViewModel(new UserDetailsResponseViewModel(x,base.NavigationContext), base.NavigationContext) { IsSelectionChanged = this.OnSelectedItemsChanged }).ToList(), searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
            }
            return ScrollResult<List<ScrollableUserDetailsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Method will be called when selected items changed. Raises OnSelectedItemsChanged.
        /// </summary>
        /// <param name="selectedItems">Selected items</param>
        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<ScrollableUserDetailsResponseViewModel> selectedItems)
        {
            if (this.OnSelectedItemsChanged != null)
            {
                this.OnSelectedItemsChanged();
            }
            base.SelectedItemsChanged(selectedItems);
        }

        public override void Cleanup()
        {
            if (this._availableUserRequest != null)
            {
                this._availableUserRequest = null;
            }

            this.TransferItemsAction = null;
            this.OnSelectedItemsChanged = null;
            this._currentUser = null;
            base.Cleanup();
        }
    }
}
