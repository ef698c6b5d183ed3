/*
 * Shows a tab that lists accounting companies and lets the user choose which are mapped to a
 * project. Initialise either loads the project's saved mappings first (edit, view or mapped-only)
 * and then builds the paged company collection from them, or builds the collection with no
 * mappings for a plain add. The collection fetches companies page by page from the accounts
 * service and pre-selects those whose CoyId appears in the mappings. When the collection reports
 * that its refresh is complete, a copy is stored in _localEntityList so the show-selected toggle
 * can filter the list and later restore it. Selection changes update SelectedEntityCount and
 * notify both the command and ExternalChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.AddEditProject
{
    public class AddProjectEntityMappingTabViewModel : TabItemViewModel<EntProjectDetailViewModel>
    {
        #region Delegate functions

        /// <summary>
        /// Invoked from RaiseCommandChanges after a selection change or a toggle, so an owner can
        /// react. Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        #endregion

        #region Private member variables


        /// <summary>
        /// Copy of the full company list, used to restore the list after the show-selected filter
        /// is turned off. It is built without callbacks and with view mode off.
        /// </summary>
        private ProjectEntityMappingCollectionViewModel _localEntityList;
        private bool _isMappedEntityOnly;
        private bool _isEdit;
        private string _projectId;

        #endregion

        #region Public properties

        private ProjectEntityMappingCollectionViewModel _entityList;
        public ProjectEntityMappingCollectionViewModel EntityList
        {
            get { return _entityList; }
            set { this.Set(() => this.EntityList, ref _entityList, value); }
        }

        private bool _showSelectedEntity;
        public bool ShowSelectedEntity
        {
            get { return _showSelectedEntity; }
            set { this.Set(() => this.ShowSelectedEntity, ref _showSelectedEntity, value); }
        }

        private bool _isVisibleHideShowEntity;
        public bool IsVisibleHideShowEntity
        {
            get { return _isVisibleHideShowEntity; }
            set { this.Set(() => this.IsVisibleHideShowEntity, ref _isVisibleHideShowEntity, value); }
        }

        private int _selectedEntityCount;
        public int SelectedEntityCount
        {
            get { return _selectedEntityCount; }
            set { this.Set(() => this.SelectedEntityCount, ref _selectedEntityCount, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { this.Set(() => this.IsViewMode, ref _isViewMode, value); }
        }

        private List<EntProjectMappingDetail> _mappedEntities;
        public List<EntProjectMappingDetail> MappedEntities
        {
            get { return _mappedEntities; }
            set { this.Set(() => this.MappedEntities, ref _mappedEntities, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _viewHideSelectedEntityCommand;
        public RelayCommand ViewHideSelectedEntityCommand => _viewHideSelectedEntityCommand ?? (_viewHideSelectedEntityCommand = new RelayCommand(ViewHideSelectedEntity, CanViewHideSelectedEntity));
        #endregion

        #region Constructor

        public AddProjectEntityMappingTabViewModel(INavigationContext navigationContext,string projectId, bool isEdit, bool isViewMode, bool isMappedEntityOnly)
            : base(navigationContext, "ENTITY MAPPING", true, false)
        {
            _isMappedEntityOnly = isMappedEntityOnly;
            IsViewMode = isViewMode;
            _isEdit = isEdit;
            _projectId = projectId;
            // This flag is also passed to the collection as its view mode. Viewing or mapped-only
            // therefore shows only the mapped companies.
            IsVisibleHideShowEntity = isViewMode || isMappedEntityOnly;
            Initialise();
        }

        /// <summary>
        /// Leaves _isEdit at false and passes true as the last base argument, unlike the other
        /// constructor.
        /// </summary>
        public AddProjectEntityMappingTabViewModel(INavigationContext navigationContext, string projectId, bool isViewMode, bool isMappedEntityOnly)
            : base(navigationContext, "ENTITY MAPPING", true, true)
        {
            _isMappedEntityOnly = isMappedEntityOnly;
            IsViewMode = isViewMode;
            _projectId = projectId;
            IsVisibleHideShowEntity = isViewMode || isMappedEntityOnly; 
            Initialise();
        }

        #endregion

        #region Initialise 

        public override void Initialise()
        {
            // On a repeat call, the existing collection is reset and dropped before a new one is
            // built.
            if (EntityList != null)
            {
                EntityList.Reset();
                EntityList = null;
            }

            // Reduces to _isEdit || IsViewMode || _isMappedEntityOnly. For example, isEdit=false,
            // isViewMode=false and mapped-only=false take the else branch and build the list with
            // no mappings.
            if (!(!_isEdit && !IsViewMode) || _isMappedEntityOnly)
            {
                // The task is not awaited, so Initialise returns while EntityList is still null.
                // CanViewHideSelectedEntity checks for null for this reason.
                FetchMappedEntities(_projectId, CreateCurrentCancelationToken());
            }
            else
            {
                EntityList = new ProjectEntityMappingCollectionViewModel(NavigationContext, OnSelectAllEntity, OnIsSelectedChanged, IsVisibleHideShowEntity, null);
                EntityList.Refresh();
                EntityList.OnRefreshComplete += OnEntityListRefreshComplete;
                EntityList.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        private async Task FetchMappedEntities(string projectId, CancellationToken token)
        {
            List<EntProjectMappingDetail> mappedEntities = new List<EntProjectMappingDetail>();
            AddIsBusy();
            try
            {
                // Cancellation and other exceptions are swallowed. mappedEntities then stays as
                // the empty list created above.
                mappedEntities = await VMService.DataService.SalesOrderServiceCoreAPI.GetEntProjectMappingByProjectId(projectId, token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
                // A failed call leaves the result empty; the collection is still built below.
            }
            finally
            {
                RemoveIsBusy();
            }

            // MappedEntities is replaced only by a non-empty result. On a first load with no
            // mappings it stays null, and nothing is pre-selected.
            if(mappedEntities != null && mappedEntities.Any())
            {

                if (MappedEntities != null)
                {
                    MappedEntities.Clear();
                    MappedEntities = null;
                }

                MappedEntities = mappedEntities;
            }

            // The collection is built even when the fetch failed or was cancelled.
            EntityList = new ProjectEntityMappingCollectionViewModel(NavigationContext, OnSelectAllEntity, OnIsSelectedChanged, IsVisibleHideShowEntity, MappedEntities);
            EntityList.Refresh();
            EntityList.OnRefreshComplete += OnEntityListRefreshComplete;
            EntityList.OnSelectedItemsChanged += RaiseCommandChanges;
        }

        /// <summary>
        /// Rebuilds the snapshot from the freshly loaded list and recounts the selection.
        /// </summary>
        private void OnEntityListRefreshComplete()
        {
            _localEntityList = new ProjectEntityMappingCollectionViewModel(NavigationContext, null, null, false, null);
            _localEntityList.AddRange(EntityList);
            UpdateSelectedEntityCount();
        }

        #endregion

        #region Callbacks  

        private void OnSelectAllEntity()
        {
            UpdateSelectedEntityCount();
        }

        private void RaiseIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateSelectedEntityCount();
        }

        private void OnIsSelectedChanged()
        {
            UpdateSelectedEntityCount();
            RaiseCommandChanges();
        }
        #endregion

        #region Command Functions 

        /// <summary>
        /// Enabled when the list has items and either the filter is already on (so it can be
        /// switched off) or at least one company is selected.
        /// </summary>
        private bool CanViewHideSelectedEntity()
        {
            return EntityList != null && EntityList.Any() && (ShowSelectedEntity || EntityList.Any(x => x.IsSelected == true));
        }

        private void ViewHideSelectedEntity()
        {
            ShowSelectedEntity = !ShowSelectedEntity;
            RaisePropertyChanged(() => ShowSelectedEntity);

            // Switching on filters the list to selected companies. Switching off restores the full
            // snapshot, sorted by company name rather than in its loaded order.
            if (ShowSelectedEntity)
            {
                UpdateEntityList();
            }
            else
            {
                EntityList.Clear();
                EntityList.AddRange(_localEntityList.OrderBy(x => x.AccountingCompanyName));
            }
            RaiseCommandChanges();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// First copies the current list into the snapshot, so selections made since the last
        /// refresh survive. It then keeps only the selected companies, sorted by name. Example:
        /// with 5 loaded and 2 selected, the snapshot holds 5 and EntityList shows 2. It does
        /// nothing if either list is null or EntityList is empty.
        /// </summary>
        private void UpdateEntityList()
        {
            if (_localEntityList != null && EntityList != null && EntityList.Any())
            {
                _localEntityList.Clear();
                _localEntityList.AddRange(EntityList);
                EntityList.Clear();
                EntityList.AddRange(_localEntityList.Where(x => x.IsSelected == true).OrderBy(y => y.AccountingCompanyName));
            }
        }

        /// <summary>
        /// Counts what EntityList currently holds. While filtered, that is every shown item.
        /// </summary>
        private void UpdateSelectedEntityCount()
        {
            SelectedEntityCount = EntityList.Count(entity => entity.IsSelected);
        }

        /// <summary>
        /// Re-evaluates the command's CanExecute and then tells the owner through ExternalChanges.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewHideSelectedEntityCommand != null)
            {
                _viewHideSelectedEntityCommand.RaiseCanExecuteChanged();
            }
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Detaches this tab's handlers before the collection's own Cleanup runs. It then drops the
        /// mappings, the snapshot, the callback and the command before calling the base class.
        /// </summary>
        public override void Cleanup()
        {
            if(_entityList != null)
            {
                _entityList.OnRefreshComplete -= OnEntityListRefreshComplete;
                _entityList.OnSelectedItemsChanged -= RaiseCommandChanges;
                _entityList.Cleanup();
                _entityList = null;
            }
            
            if(_mappedEntities != null)
            {
                _mappedEntities.Clear();
                _mappedEntities = null;
            }
            ExternalChanges = null;

            _localEntityList = null;
            _viewHideSelectedEntityCommand = null;
            base.Cleanup();
        }

        #endregion
    }

    /// <summary>
    /// Scrolling, paged collection of accounting companies. Each page is marked against a project's
    /// mappings and, in view mode, reduced to the mapped ones.
    /// </summary>
    public class ProjectEntityMappingCollectionViewModel : BaseScrollCollection<AccountingCompanyPreviewViewModel>
    {
        #region Delegate Function

        /// <summary>
        /// Called after IsSelectAll pushes a new selection to every item.
        /// </summary>
        public Action OnSelectAllEntity;
        /// <summary>
        /// Handed to each company view model so that item-level selection changes reach the owner.
        /// </summary>
        public Action IsSelectedChanged;
        /// <summary>
        /// When true, GetItems keeps only selected companies on each page.
        /// </summary>
        private bool _isViewMode;

        #endregion

        #region Public Properties
        /// <summary>
        /// Nullable and starts at false.
        /// </summary>
        private bool? _isSelectAll = false;
        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set 
            {
                // Runs only when the value actually changes. It marks the collection dirty and
                // applies the value to every item in View through SetIsSelectedInternally, with
                // null treated as false, then invokes OnSelectAllEntity.
                if (this.Set(() => this.IsSelectAll, ref _isSelectAll, value))
                {
                    AddIsDirty();
                    foreach (AccountingCompanyPreviewViewModel accountingCompany in View)
                    {
                        accountingCompany.SetIsSelectedInternally(value.GetValueOrDefault());
                    }
                    if (OnSelectAllEntity != null)
                    {
                        OnSelectAllEntity();
                    }
                }
            }
        }
        #endregion

        #region Private Properties

        private List<EntProjectMappingDetail> _mappedEntities;

        #endregion

        #region Constructor
        public ProjectEntityMappingCollectionViewModel(INavigationContext context, Action onSelectAllEntity, Action isSelectChanged, bool isViewMode, List<EntProjectMappingDetail> mappedEntities)
            : base(context, false)
        {
            AutoPage = true;
            OnSelectAllEntity = onSelectAllEntity;
            IsSelectedChanged = isSelectChanged;
            _isViewMode = isViewMode;
            _mappedEntities = mappedEntities;
        }
        #endregion

        #region GetItems

        protected override async Task<ScrollResult<List<AccountingCompanyPreviewViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The search request has an empty id and name, and it is wrapped together with the
            // paging request.
            AccountingCompanySearchRequest searchRequest = new AccountingCompanySearchRequest();
            searchRequest.AccountingCompanyId = string.Empty;
            searchRequest.AccountingCompanyName = string.Empty;
            PagedResponse<List<AccountingCompanyPreview>> accountingCompanyList = null;
            AddIsBusy();
            try
            {
                CorePagedRequest<AccountingCompanySearchRequest> corePagedRequest = new CorePagedRequest<AccountingCompanySearchRequest>(request, searchRequest);
                accountingCompanyList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty page yields EmptyResult.
            if (accountingCompanyList != null && accountingCompanyList.Result != null && accountingCompanyList.Result.Any())
            {
                // Each company is wrapped with the selection callback and the view-mode flag.
                List<AccountingCompanyPreviewViewModel> result = accountingCompanyList.Result.Select(x => new AccountingCompanyPreviewViewModel(x, NavigationContext, false, IsSelectedChanged, _isViewMode)).ToList();

                //marking mapped entity
                if (_mappedEntities != null && _mappedEntities.Any())
                {
                    foreach (AccountingCompanyPreviewViewModel entity in result)
                    {
                        // A company counts as mapped when any mapping's CoyId equals its
                        // AccountingCompanyId.
                        if (_mappedEntities.Any(m => m.CoyId == entity.AccountingCompanyId))
                        {
                            entity.IsSelected = true;
                        }
                        // Clears the dirty flag so that pre-selecting a mapped company does not
                        // count as a user edit. This happens only when mappings exist.
                        if (entity.IsDirty)
                            entity.RemoveIsDirty();
                    }
                }

                //view mode
                if (_isViewMode)
                {
                    // Filters the page to selected companies, sorted by name. Example: a page of
                    // 20 with 3 mapped returns 3 items.
                    List<AccountingCompanyPreviewViewModel> localResult = new List<AccountingCompanyPreviewViewModel>();
                    localResult.AddRange(result);
                    result.Clear();
                    result.AddRange(localResult.Where(x => x.IsSelected == true).OrderBy(y => y.AccountingCompanyName));
                }

                // Paging figures come from the service response, not from the filtered list. In
                // view mode, TotalRecords can therefore exceed the items shown.
                return new ScrollResult<List<AccountingCompanyPreviewViewModel>>(result, accountingCompanyList.TotalPages, accountingCompanyList.TotalRecords, accountingCompanyList.PageSize, accountingCompanyList.PageNumber);
            }
            return ScrollResult<List<AccountingCompanyPreviewViewModel>>.EmptyResult();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Drops both callbacks before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            OnSelectAllEntity = null;
            IsSelectedChanged = null;
            base.Cleanup();
        }
        #endregion

    }
}
