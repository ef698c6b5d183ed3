/*
 * Drives the side list of accounting companies on the account maintenance start screen. Pages come
 * from the accounts service, filtered by the side-list filter's search string, with the request's
 * first sort and any active group forwarded. After an entity is created or updated, its company id
 * is kept in _newCreatedCompany, grouping is cleared and the list refreshed; OnAllRefreshComplete
 * then selects that company, or else the first item. The Add action selects a placeholder company
 * whose id is "New Accounting Company", which closes and disables the side list until a save
 * reopens it. GetItems can raise the busy indicator when it finds nothing to select, and
 * OnAllRefreshComplete clears it once a selection exists.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    public class EntityAccountMasterStartItemsViewModel : SideListViewModel<AccountingCompanyViewModel>
    {
        private bool _isSearchComplete;
        private StartItemsFilterViewModel _sideListFilter;
        private bool _isSideListOpen;
        private bool _isSideListEnable;
        /// <summary>
        /// Id of the company just created or updated, kept across a refresh. While it is set,
        /// GetItems does not auto-select the first item, and OnAllRefreshComplete selects the
        /// matching item and then resets it to null.
        /// </summary>
        private string _newCreatedCompany;
        /// <summary>
        /// Display name of the sort that Initialise selects by default; the constructor sets it to
        /// "Status".
        /// </summary>
        private string _intialOrderBy;
        public bool IsSearchComplete
        {
            get
            {
                return _isSearchComplete;
            }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        public StartItemsFilterViewModel SideListFilter
        {
            get
            {
                return _sideListFilter;
            }
            set
            {
                this.Set(() => this.SideListFilter, ref this._sideListFilter, value);
            }
        }

        /// <summary>
        /// Set to false while the new-company placeholder is selected, and back to true by
        /// EntityCreated or EntityUpdated.
        /// </summary>
        public bool IsSideListOpen
        {
            get
            {
                return this._isSideListOpen;
            }
            set
            {
                this.Set(() => IsSideListOpen, ref _isSideListOpen, value);
            }
        }

        public bool IsSideListEnable
        {
            get
            {
                return this._isSideListEnable;
            }
            set
            {
                this.Set(() => IsSideListEnable, ref _isSideListEnable, value);
            }
        }

        public EntityAccountMasterStartItemsViewModel(INavigationContext context)
            : base(context, string.Empty)
        {
            this.AutoPage = true;
            this.IsSideListOpen = true;
            this.IsSideListEnable = true;
            _intialOrderBy = "Status";
            // Runs after every completed refresh, so the selection is restored or defaulted each
            // time the list reloads.
            OnRefreshComplete += OnAllRefreshComplete;
        }

        /// <summary>
        /// Design-time constructor; it loads data only when running in a designer.
        /// </summary>
        public EntityAccountMasterStartItemsViewModel()
            : base(Default.NavigationContext.DesignContext(), "")
        {
            if (this.IsInDesignMode)
            {
                this.IsSideListEnable = true;
                this.IsSideListOpen = true;
                this.Refresh(new AccountMaintenenceStartParameter());
            }
        }

        public override void Refresh(object parameter)
        {
            // A parameter of any other type, or null, falls back to a default start parameter.
            var filtersStartup = parameter as AccountMaintenenceStartParameter ?? new AccountMaintenenceStartParameter();
            if (SideListFilter == null)
            {
                // The filter is created once, on the first refresh. Its callback goes to
                // base.Refresh, so a filter change reloads the list without re-running this
                // override and refreshing the filter again.
                SideListFilter = new StartItemsFilterViewModel(NavigationContext, filtersStartup, (p) => base.Refresh(p));
            }
            // The filter is refreshed before the base refresh, so its state is already updated
            // when items load.
            this.SideListFilter.Refresh(filtersStartup);
            base.Refresh(filtersStartup);
        }

        public override void Initialise()
        {
            // The ascending status sort is preselected only if CreateSorts produced a sort with
            // that display name; otherwise the base default stays.
            if (SortDefinitions.Where(sort => sort.DisplayName == _intialOrderBy).FirstOrDefault() != null)
            {
                SortDefinitions.SelectedSort = new SortDefinition(_intialOrderBy, "AscDesc", "AccountingCompanyStatusCode", ListSortDirection.Ascending);
            }
            base.Initialise();
        }

        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection(new[]
            {
                new SortDefinition("Coy Id", "CoyId", "Acccompany"),
                new SortDefinition("Entity Name", "CoyName","Acccompany"),
                new SortDefinition("Status", "AscDesc", "AccountingCompanyStatusCode"),
            });
        }
        protected override GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection(new[]
            {
                new GroupDefinition("Status", "AscDesc","AccountingCompanyStatusCode", null),
            });
        }

        protected override async Task<ScrollResult<List<AccountingCompanyViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            // Until the side-list filter has a filter, and after a cancellation, this returns an
            // empty result.
            if (SideListFilter.Filter != null)
            {
                try
                {
                    
                    // One search string is sent as both the company id and the name, and inactive
                    // companies are included.
                    var queryParameters = new AccountingCompanySearchRequest
                    {                        
                        AccountingCompanyName = SideListFilter.Filter.Filter.SearchString,
                        AccountingCompanyId = SideListFilter.Filter.Filter.SearchString,
                        FetchInactiveCoy = true
                    };

                    //Sorting 
                    if (request?.Sorts != null && request.Sorts.Any())
                    {
                        // Only the first sort in the request is forwarded to the service.
                        var sorts = request.Sorts.First();
                        queryParameters.SortDetail = new PagingSortsFieldCore()
                        {
                            ColumnName = sorts.EnumType,
                            EntityName = sorts.EntityName,
                            SortDirection = sorts.SortDirection
                        };
                    }
                    //Grouping
                    if (request?.FieldValueFilter != null && request?.FieldValueFilter.GroupInfo != null)
                    {
                        // When a group is being expanded, its definition and the group's field
                        // value go with the request, so only that group's companies come back.
                        queryParameters.GroupDetail = new PagingGroupsFieldCore()
                        {
                            ColumnName = request.FieldValueFilter.GroupInfo.EnumType,
                            EntityName = request.FieldValueFilter.GroupInfo.EntityName,
                            QueryAlias = request.FieldValueFilter.GroupInfo.QueryAlias,
                            FieldValue = request.FieldValueFilter.FieldValue
                        };
                    }
                    var coreReq = new CorePagedRequest<AccountingCompanySearchRequest>(request, queryParameters);
                    var pagedAccounts = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyPaged(coreReq, token);

                    // A null response or a null Result clears the selection and falls through to
                    // the empty result.
                    if (pagedAccounts != null && pagedAccounts.Result != null)
                    {
                        var items = pagedAccounts.Result.Select(x => new AccountingCompanyViewModel(x, NavigationContext)).ToList();

                        // The first item on the page is auto-selected only when nothing is
                        // selected and no newly saved company is waiting to be selected by
                        // OnAllRefreshComplete.
                        if (this.SelectedItem == null && string.IsNullOrEmpty(_newCreatedCompany))
                        {
                            this.SelectedItem = items.FirstOrDefault();
                        }

                        // If nothing is selected yet, the list already has items and more pages
                        // remain, busy is raised once. The guard stops it stacking.
                        // OnAllRefreshComplete removes it when a selection exists.
                        if (this.SelectedItem == null && pagedAccounts.TotalPages != pagedAccounts.PageNumber && Items != null && Items.Any())
                        {
                            if (!IsBusy)
                            {
                                this.AddIsBusy();
                            }
                        }
                        return new ScrollResult<List<AccountingCompanyViewModel>>(items, pagedAccounts.TotalPages, pagedAccounts.TotalRecords, pagedAccounts.PageSize, pagedAccounts.PageNumber);
                    }
                    else
                    {
                        this.SelectedItem = null;
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }

            return ScrollResult<List<AccountingCompanyViewModel>>.EmptyResult();
        }
        protected override async Task<List<EvraTo.DataServices.Shared.Contracts.Common.GroupedItemSummary>> GetGroups(EvraTo.DataServices.Shared.Contracts.Common.GroupInfo item, object parameter, System.Threading.CancellationToken token)
        {
            // This is a direct cast, so the parameter must be an AccountMaintenenceStartParameter.
            var groupQueryParameters = (AccountMaintenenceStartParameter)parameter;
            var queryParameters = new AccountingCompanySearchRequest
            {                
                AccountingCompanyId = groupQueryParameters.Filter.SearchString,
                AccountingCompanyName = groupQueryParameters.Filter.SearchString,
                FetchInactiveCoy = true
            };
            // Busy is added before the try and removed in finally, so it stays balanced on
            // success, cancellation or any other exception.
            this.AddIsBusy();
            try
            {
                // A null item sends the search without group detail.
                if (item != null)
                {
                    queryParameters.GroupDetail = new PagingGroupsFieldCore()
                    {
                        ColumnName = item.EnumType,
                        EntityName = item.EntityName,
                        QueryAlias = item.QueryAlias
                    };
                }
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityAccCompanyGroupInfo(new GetEntityAccCompanyGroupInfoRequest { Item = item, SearchRequest = queryParameters }, token);
                return data;
            }
            catch (OperationCanceledException)
            {
                // Ignore cancelled tasks
            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Reached only after cancellation; the caller gets null instead of groups.
            return null;
        }

        protected override void OnSelectedItemChanged()
        {
            // Only when the context has no unsaved changes does selecting the placeholder close
            // and disable the side list. This keeps the user on the new company until
            // EntityCreated or EntityUpdated reopens the list.
            if (this.NavigationContext != null && this.NavigationContext.IsDirty == false && this.SelectedItem != null)
            {
                if (this.SelectedItem.AccountingCompanyId.Equals("New Accounting Company"))
                {
                    IsSideListOpen = false;
                    IsSideListEnable = false;
                }
            }
            base.OnSelectedItemChanged();
        }

        private async Task<AccountingCompanyViewModel> GetWrapperAsync()
        {
            try
            {
                // Any earlier token is released and a fresh one made, so each Add gets its own
                // token.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                // This fixed id is what OnSelectedItemChanged and EntityUpdated compare against to
                // recognise the placeholder. Its status is set to Active.
                var header = new AccountingCompanyPreview
                {
                    AccountingCompanyId = "New Accounting Company",
                    AccountingCompanyStatusId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyStatus.Active),
                    AccountingCompanyStatusDescription = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyStatus.Active)
                };

                // If the token is cancelled before the task starts, OperationCanceledException is
                // caught and null is returned.
                var res = await Task.Run(
                    () =>
                    new AccountingCompanyViewModel(header, NavigationContext),
                    cancelToken);
                return res;
            }
            catch (OperationCanceledException)
            {
                // Ignore cancelled tasks
            }

            return null;
        }

        protected override void EntityUpdated(AccountingCompanyViewModel item)
        {
            // Non-entity items are ignored. A disabled side list is reopened first.
            if (item != null && item.IsEntity == true)
            {
                if (this.IsSideListEnable == false)
                {
                    this.IsSideListOpen = true;
                    this.IsSideListEnable = true;
                }
                // An update to the placeholder itself clears the selection, so the refresh falls
                // back to the first item.
                if (item != null && item.AccountingCompanyId == "New Accounting Company")
                {
                    this.SelectedItem = null;
                }
                else
                {
                    // Grouping is cleared before refreshing, so OnAllRefreshComplete can search
                    // the flat Items for the remembered id.
                    ClearGroupDefinitions();
                    _newCreatedCompany = item.AccountingCompanyId;
                }
                Refresh();
            }
        }

        private void ClearGroupDefinitions()
        {
            // Cleanup runs only when group definitions exist.
            if (GroupDefinitions.Any())
            {
                GroupDefinitions.SelectedDefinition = null;
                GroupDefinitions.Cleanup();
            }
        }

        /// <summary>
        /// Unlike an update, creation always reopens the list and clears the selection. With
        /// _newCreatedCompany set, GetItems then leaves the choice to OnAllRefreshComplete.
        /// </summary>
        protected override void EntityCreated(AccountingCompanyViewModel item)
        {
            if (item != null && item.IsEntity == true)
            {
                this.IsSideListOpen = true;
                this.IsSideListEnable = true;
                this.SelectedItem = null;
                _newCreatedCompany = item.AccountingCompanyId;
                ClearGroupDefinitions();
                Refresh();
            }
        }

        private void OnAllRefreshComplete()
        {
            // For example, after creating company "C1", _newCreatedCompany is "C1" and the refresh
            // completes; "C1" is selected if it is in the loaded Items, and the field resets so
            // later refreshes behave normally.
            if (Items != null && _newCreatedCompany != null)
            {
                this.SelectedItem = Items.Where(x => x.AccountingCompanyId == _newCreatedCompany).FirstOrDefault();
                _newCreatedCompany = null;
            }
            // If the remembered company was not loaded, or none was pending, the first loaded item
            // is selected.
            if (this.SelectedItem == null)
            { this.SelectedItem = Items.FirstOrDefault(); }

            // This clears the busy raised by GetItems once there is a selection over a non-empty
            // list.
            if (this.SelectedItem != null && Items != null && Items.Any())
            {
                if (IsBusy)
                {
                    RemoveIsBusy();
                }
            }
        }

        protected override MenuItem CreateActions()
        {
            var menu = new MenuItem();
            // The Add action appears only when the module security key grants permission;
            // otherwise the menu is empty.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission)
            {
                menu.Items.Add(new MenuItem
                {
                    Label = "Add",
                    Icon = new ResourceIcon("PlusGeometry"),
                    Command = new RelayCommand(OpenAddNewVesselAccountTab),
                    DisplaySize = DisplaySize.Full
                });
            }

            return menu;
        }
        /// <summary>
        /// This is the command handler for Add. Selecting the placeholder goes through
        /// OnSelectedItemChanged, and the selection is null if building it was cancelled.
        /// </summary>
        private async void OpenAddNewVesselAccountTab()
        {
            var item = await this.GetWrapperAsync();
            SelectedItem = item;
        }

        public override void Cleanup()
        {
            // The filter view model is cleaned up before the base cleanup.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
            }
            base.Cleanup();
        }
    }
}
