/*
 * Holds the pageable list of users mapped to a document folder, or to its parent folder when
 * RetrieveParentUsers is true. Users are mapped in by a drop or by MapItems and unmapped with
 * UnMapselectedItems. The optional current user, passed to the longer constructor, is used in two
 * places. When parent users are loaded, that user's row gets an OwnerId, so the row is created
 * disabled. During unmapping, that user's row is kept while no folder id is set. Rows with an
 * OwnerId are never unmapped, and IsSelectAll applies one selection value to every loaded row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser
{
    public class MappedUserCollectionViewModel : BaseScrollCollection<ScrollableUserDetailsResponseViewModel>, IDropTarget
    {
        #region Events
        public Action<IEnumerable> TransferItemsAction;
        public Action OnSelectedItemsChanged;
        #endregion Events

        #region Members
        private string _folderId;
        private string _parentFolderId;
        private UserDetailsResponse _currentUser;

        #endregion Members

        #region Properties
        private bool _retrieveParentUsers;
        public bool RetrieveParentUsers
        {
            get { return _retrieveParentUsers; }
            set { Set(() => RetrieveParentUsers, ref _retrieveParentUsers, value); }
        }
        private bool _isSelectAll;

        /// <summary>
        /// Select-all runs only when the value changes; disabled rows refuse true in their own
        /// IsSelected setter, so they stay unselected.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                    OnIsSelectAllChanged();
            }
        }
        #endregion Properties

        #region Constructor
        public MappedUserCollectionViewModel(INavigationContext navigationContext, string folderId) : base(navigationContext)
        {
            this.AutoPage = true;
            _folderId = folderId;
        }

        /// <summary>
        /// The chained constructor has already set AutoPage and _folderId, and this one adds the
        /// parent folder id and the current user.
        /// </summary>
        public MappedUserCollectionViewModel(INavigationContext context, string folderId,
            string parentFolderId, UserDetailsResponse currentUser) : this(context, folderId)
        {
            this.AutoPage = true;
            _parentFolderId = parentFolderId;
            _currentUser = currentUser;
        }
        #endregion Constructor

        #region Methods & Functions
        protected override async Task<ScrollResult<List<ScrollableUserDetailsResponseViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            var request = GetMappedUserRequest(pageRequest);
            EvraTo.DataServices.Shared.PagedResponse<List<UserDetailsResponse>> response = null;
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.DocumentManagerAPI.GetMappedUsersForDocumentFolderPaged(request, token);
                }
            }
            catch (OperationCanceledException oe) { }

            if (response != null && response.Result != null && response.Result.Any())
            {
                // For parent users, DfuId and OwnerId are cleared on every row, then OwnerId is
                // set back to the current user's Identifier on that user's row alone. Each row
                // derives IsEnabled from a blank OwnerId, so every parent row comes out enabled
                // except the current user's, which is disabled and cannot be unmapped. The Any
                // check makes the FirstOrDefault below non-null.
                if (_retrieveParentUsers)
                {
                    response.Result.ForEach(r => { r.DfuId = null; r.OwnerId = null; });
                    //Set Disable current logged in user
                    if (_currentUser != null && !string.IsNullOrWhiteSpace(_currentUser.Identifier) && response.Result.Any(r => r.Identifier == _currentUser.Identifier))
                        response.Result.FirstOrDefault(r => r.Identifier == _currentUser.Identifier).OwnerId = _currentUser.Identifier;
                }

                return new ScrollResult<List<ScrollableUserDetailsResponseViewModel>>(response.Result.Select(x => new ScrollableUserDetailsResponseViewModel(new UserDetailsResponseViewModel(x, NavigationContext), NavigationContext) { IsSelectionChanged = OnSelectedItemsChanged }).ToList(), response.TotalPages,
                    response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<ScrollableUserDetailsResponseViewModel>>.EmptyResult();
        }

        public override void SelectedItemsChanged(ObservableCollection<ScrollableUserDetailsResponseViewModel> selectedItems)
        {
            if (OnSelectedItemsChanged != null)
                OnSelectedItemsChanged();
                base.SelectedItemsChanged(selectedItems);
        }

        public bool CanDrop(IEnumerable<IDragData> data)
            => true;

        public void Drop(IEnumerable<IDragData> data) => MapItems(data);

        private void OnIsSelectAllChanged()
        {
            // The ToList copy is iterated, and each row whose IsSelected actually changes may
            // invoke the owner callback, so the callback can run once per row.
            if (this.Any()) this.ToList().ForEach(i => i.IsSelected = _isSelectAll);
        }

        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            // A null argument, or one that holds no user rows, returns before RemoveRange is
            // called.
            if (selectedItems == null || !selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().Any()) return;

            var selectedItemList = selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().ToList();

            //Check to make sure current user is not removed
            var removeables = new List<ScrollableUserDetailsResponseViewModel>();
            foreach (var item in selectedItemList)
            {
                // A row is skipped when its OwnerId is set, or when all of these hold: _folderId
                // is blank, the current user and its Identifier are set, and the row's Identifier
                // matches it. For example, with no folder id and the current user's row selected
                // together with one unowned row, only the unowned row is removed; once a folder id
                // is set, the current user's row can be removed unless it has an OwnerId.
                if (!(!String.IsNullOrWhiteSpace(_folderId) || _currentUser == null || String.IsNullOrWhiteSpace(_currentUser.Identifier) || item == null || item.Entity == null || item.Entity.Identifier != _currentUser.Identifier) ||
                    (item != null && item.Entity != null && !String.IsNullOrWhiteSpace(item.Entity.OwnerId))) continue;

                removeables.Add(item);
            }

            RemoveRange(removeables);
        }

        public void SetFolderId(string folderId)
        {
            _folderId = folderId;
        }

        public void MapItems(IEnumerable selectedItems)
        {
            var selectedItemList = selectedItems.OfType<ScrollableUserDetailsResponseViewModel>().ToList();

            foreach (var item in selectedItemList)
            {
                // Users are matched by Identifier, so a dropped user who is already listed is not
                // added again.
                var isExisting = Items.Any(x => x.Entity.Identifier == item.Entity.Identifier);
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

        private MappedUserRequest GetMappedUserRequest(PagedRequest pageRequest)
        {
            // The id is chosen as in the office list: the parent id when the flag is true and the
            // parent id is not blank, otherwise the folder id, and otherwise null, so that
            // GetItems returns an empty result without calling the API.
            if (_retrieveParentUsers && !String.IsNullOrWhiteSpace(_parentFolderId))
            {
                return new MappedUserRequest
                {
                    DmId = _parentFolderId,
                    PagedRequest = pageRequest
                };
            }
            else if (!String.IsNullOrWhiteSpace(_folderId))
            {
                return new MappedUserRequest
                {
                    DmId = _folderId,
                    PagedRequest = pageRequest
                };
            }

            return null;
        }

        public override void Cleanup()
        {
            TransferItemsAction = null;
            OnSelectedItemsChanged = null;
            // The current user is released together with both callbacks.
            _currentUser = null;
            base.Cleanup();
        }

        #endregion Methods & Functions
    }
}
