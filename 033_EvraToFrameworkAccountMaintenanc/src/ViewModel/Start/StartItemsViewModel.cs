/*
 * Shows a paged, sortable and groupable side list of vessel accounting companies, and handles
 * adding a new one. Refresh builds the filter view model once; GetItems and GetGroups turn the
 * chosen sort and group enums into member-name strings and pass them, with the filter's search
 * string, to the accounts service. The Add action selects a placeholder company, which closes and
 * disables the side list. After a create or save, the saved item is kept in _newCreatedCompany,
 * the list reloads, and OnAllRefreshComplete selects the matching row again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start
{
    public sealed class StartItemsViewModel : SideListViewModel<AccountingCompanyViewModel>
    {
        #region Properties

        /// <summary>
        /// Created on the first Refresh call. GetItems reads its Filter and returns an empty page
        /// while that Filter is null.
        /// </summary>
        private StartItemsFilterViewModel _sideListFilter;
        public StartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { this.Set(() => this.SideListFilter, ref _sideListFilter, value); }
        }

        /// <summary>
        /// Set to false together with IsSideListEnable while the placeholder company is selected.
        /// EntityCreated and EntityUpdated set both back to true.
        /// </summary>
        private bool _isSideListOpen;
        public bool IsSideListOpen
        {
            get { return _isSideListOpen; }
            set { this.Set(() => this.IsSideListOpen, ref _isSideListOpen, value); }
        }

        private bool _isSideListEnable;
        public bool IsSideListEnable
        {
            get { return _isSideListEnable; }
            set { this.Set(() => this.IsSideListEnable, ref _isSideListEnable, value); }
        }

        private bool _isSearchComplete;
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { this.Set(() => this.IsSearchComplete, ref _isSearchComplete, value); }
        }

        #endregion Properties

        #region ctor

        /// <summary>
        /// Holds the company that was just created or saved until the next refresh completes. While
        /// it is set, GetItems does not auto-select the first row, so OnAllRefreshComplete can
        /// select this company instead.
        /// </summary>
        private AccountingCompanyViewModel _newCreatedCompany;

        /// <summary>
        /// Subscribes to the base refresh-complete event, so the new-company reselection runs after
        /// every list load.
        /// </summary>
        public StartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Vessel Accounting Companies")
        {
            AutoPage = true;
            IsSideListEnable = true;
            IsSideListOpen = true;
            OnRefreshComplete += OnAllRefreshComplete;
        }

        /// <summary>
        /// Parameterless constructor for the designer. It only opens the list and loads data when
        /// running in design mode.
        /// </summary>
        public StartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Vessel Accounting Companies")
        {
            if (IsInDesignMode)
            {
                IsSideListEnable = true;
                IsSideListOpen = true;
                this.Refresh(new AccountMaintenenceStartParameter());
            }
        }

        #endregion ctor

        /// <summary>
        /// Any parameter of another type, or null, is replaced by a default start parameter. The
        /// filter's callback calls base.Refresh directly and bypasses this override, so a reload
        /// requested by the filter does not refresh the filter again.
        /// </summary>
        public override void Refresh(object parameter)
        {
            AccountMaintenenceStartParameter queryParameters = parameter as AccountMaintenenceStartParameter ?? new AccountMaintenenceStartParameter();

            if (SideListFilter == null)
            {
                SideListFilter = new StartItemsFilterViewModel(NavigationContext, queryParameters, p => base.Refresh(p));
            }
            SideListFilter.Refresh(queryParameters);

            base.Refresh(queryParameters);
        }

        #region Base Methods

        /// <summary>
        /// Each sort carries an enum member. GetItems sends that member's name to the service as a
        /// string.
        /// </summary>
        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection(new[]
            {
                new SortDefinition("Coy Id", AccCompanySortingType.CoyId),
                new SortDefinition("Vessel Name", AccCompanySortingType.WelnerenVesselName),
                new SortDefinition("Status", AccCompanySortingType.AscDesc),
                new SortDefinition("Management Type", AccCompanySortingType.VmoDesc)
            });
        }

        protected override GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection(new[]
            {
                new GroupDefinition("Status", AccCompanyGroupingType.AscDesc),
                new GroupDefinition("Management Type", AccCompanyGroupingType.VmoDesc)
            });
        }

        /// <summary>
        /// The Add entry is added only when the security key grants permission. Without it the
        /// returned menu has no items.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            MenuItem returnValue = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission)
            {
                returnValue.Items.Add(new MenuItem { Label = "Add", Icon = new ResourceIcon("PlusGeometry"), Command = new RelayCommand(this.OpenAddNewVesselAccountTab), DisplaySize = DisplaySize.BIG });
            }

            return returnValue;
        }

        protected override async Task<ScrollResult<List<AccountingCompanyViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            if (SideListFilter.Filter != null)
            {
                try
                {
                    string sortField = string.Empty;
                    SortDirection sortDirection = 0;
                    string groupField = string.Empty;

                    // Only the first sort is used. For example, picking "Vessel Name" resolves the
                    // enum type from its name and gives the field "WelnerenVesselName". Sorts is
                    // then nulled, so the sort reaches the service only as SortField and
                    // SortDirection.
                    if (request != null && request.Sorts != null && request.Sorts.Any())
                    {
                        sortField = Enum.GetName(Type.GetType(request.Sorts[0].EnumType), request.Sorts[0].EnumIndex);
                        sortDirection = request.Sorts[0].SortDirection;
                        request.Sorts = null;
                    }

                    // Grouping is handled the same way: it travels only as the GroupField name,
                    // and GroupInfo is removed from the paged request.
                    if (request != null && request.FieldValueFilter != null && request.FieldValueFilter.GroupInfo != null)
                    {
                        groupField = Enum.GetName(Type.GetType(request.FieldValueFilter.GroupInfo.EnumType), request.FieldValueFilter.GroupInfo.EnumIndex);
                        request.FieldValueFilter.GroupInfo = null;
                    }

                    // One search string is sent as both the vessel name and the company id
                    // criteria.
                    var pagedAccounts = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyPreviewPaged(new CorePagedRequest<AccountingCompanySearchRequest>(request, new AccountingCompanySearchRequest
                    {
                        VesselName = SideListFilter.Filter.Filter.SearchString,
                        AccountingCompanyId = SideListFilter.Filter.Filter.SearchString,
                        SortField = sortField,
                        SortDirection = sortDirection,
                        GroupField = groupField
                    }), token);

                    if (pagedAccounts != null && pagedAccounts.Result != null)
                    {
                        List<AccountingCompanyViewModel> items = pagedAccounts.Result.Select(x => new AccountingCompanyViewModel(x, NavigationContext)).ToList();

                        // Auto-select the first row only when nothing is selected and no saved
                        // company is waiting to be reselected.
                        if (SelectedItem == null && _newCreatedCompany == null)
                        {
                            SelectedItem = items.FirstOrDefault();
                        }

                        return new ScrollResult<List<AccountingCompanyViewModel>>(items, pagedAccounts.TotalPages, pagedAccounts.TotalRecords, pagedAccounts.PageSize, pagedAccounts.PageNumber);
                    }
                    else
                    {
                        // A missing result clears the selection, and the method falls through to
                        // an empty page. A cancelled load also ends in an empty page.
                        SelectedItem = null;
                    }
                }
                catch (OperationCanceledException) // got cancelled, do nothing
                { }
            }

            return ScrollResult<List<AccountingCompanyViewModel>>.EmptyResult();
        }

        protected override async Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, object parameter, CancellationToken token)
        {
            // A direct cast, so a parameter of any other type throws instead of falling back to a
            // default.
            AccountMaintenenceStartParameter groupQueryParameters = (AccountMaintenenceStartParameter)parameter;
            // The busy counter is raised here and lowered in finally, so the indicator is released
            // on success, cancellation or error.
            AddIsBusy();
            try
            {
                string groupField = string.Empty;
                if (item != null)
                {
                    groupField = Enum.GetName(Type.GetType(item.EnumType), item.EnumIndex);
                    // Info is therefore sent as null, and the grouping reaches the service only
                    // through GroupField.
                    item = null; // we do not want to translate this is a contract, thsi is just an indicator
                }

                List<GroupedItemSummary> data = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyPreviewGroupInfo(new GetAccCompanyPreviewGroupInfoRequest
                {
                    Info = item,
                    SearchRequest = new AccountingCompanySearchRequest
                    {
                        AccountingCompanyId = groupQueryParameters.Filter.SearchString,
                        VesselName = groupQueryParameters.Filter.SearchString,
                        GroupField = groupField
                    }
                }, token);
                return data;
            }
            catch (OperationCanceledException) // got cancelled, do nothing
            {
                // Cancellation yields null, not an empty list.
                return null;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// async void because it is the body of the Add RelayCommand. The result is null when
        /// building the placeholder was cancelled, and that clears the selection.
        /// </summary>
        private async void OpenAddNewVesselAccountTab()
        {
            AccountingCompanyViewModel item = await GetWrapperAsync();

            SelectedItem = item;
        }

        protected override void OnSelectedItemChanged()
        {
            // The placeholder is recognised by its fixed id text. The side list is locked only
            // while the navigation context has no unsaved changes.
            if (NavigationContext != null
                && !NavigationContext.IsDirty
                && SelectedItem != null && SelectedItem.AccountingCompanyId.Equals("New Accounting Company"))
            {
                IsSideListOpen = false;
                IsSideListEnable = false;
            }

            base.OnSelectedItemChanged();
        }

        private async Task<AccountingCompanyViewModel> GetWrapperAsync()
        {
            try
            {
                // Releases the previous cancellation token before creating a new one, so a second
                // Add press supersedes the first.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // The placeholder uses the same id text that OnSelectedItemChanged and
                // EntityUpdated compare against, and it starts as Active.
                var header = new AccountingCompanyPreview
                {
                    AccountingCompanyId = "New Accounting Company",
                    AccountingCompanyStatusDescription = EnumsHelper.GetDescription(AccountingCompanyStatus.Active),
                    AccountingCompanyStatusId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active)
                };
                // The view model is built on a worker thread. A token already cancelled before the
                // task starts raises OperationCanceledException, which is caught here, and the
                // method returns null.
                return await Task.Run(() => new AccountingCompanyViewModel(header, NavigationContext), cancelToken);
            }
            catch (OperationCanceledException) // got cancelled, do nothing
            { }

            return null;
        }

        protected override void EntityUpdated(AccountingCompanyViewModel item)
        {
            // Reacts only to items whose IsEntity is false. The side list is re-enabled if the
            // placeholder had locked it.
            if (item != null
               && !item.IsEntity)
            {
                if (!IsSideListEnable)
                {
                    IsSideListOpen = true;
                    IsSideListEnable = true;
                }
                if (item != null && item.AccountingCompanyId == "New Accounting Company")
                {
                    // If the item still has the placeholder id, only the selection is cleared.
                    // Otherwise grouping is dropped and the item is remembered so it can be
                    // selected after the reload.
                    SelectedItem = null; // reset selecteditem here after first save to the DB if user cancel on the second time
                }
                else
                {
                    ClearGroupDefinitions();
                    _newCreatedCompany = item;
                }
                this.Refresh();
            }
        }

        protected override void EntityCreated(AccountingCompanyViewModel item)
        {
            // Same conditions as EntityUpdated, but it always reopens the list and clears the
            // selection before reloading.
            if (item != null
                && !item.IsEntity)
            {
                IsSideListOpen = true;
                IsSideListEnable = true;
                SelectedItem = null;
                _newCreatedCompany = item;
                ClearGroupDefinitions();
                this.Refresh();
            }
        }

        private void OnAllRefreshComplete()
        {
            if (Items != null && _newCreatedCompany != null)
            {
                // Matches on both company id and vessel name. The pending company is cleared
                // whether or not a match is found.
                SelectedItem = Items.Where(x => x.AccountingCompanyId == _newCreatedCompany.AccountingCompanyId && x.VesselName == _newCreatedCompany.VesselName).FirstOrDefault();
                _newCreatedCompany = null;
            }

            // Falls back to the first row when the saved company was not found or no company was
            // pending.
            if (SelectedItem == null)
            {
                SelectedItem = Items.FirstOrDefault();
            }

            // Releases the busy indicator only when the reload produced a selection and at least
            // one row.
            if (SelectedItem != null && Items != null && Items.Any())
            {
                if (IsBusy)
                    RemoveIsBusy();
            }

        }

        private void ClearGroupDefinitions()
        {
            // Unselects the current grouping and cleans up the definitions. Nothing is done when
            // no definitions exist.
            if (GroupDefinitions.Any())
            {
                GroupDefinitions.SelectedDefinition = null;
                GroupDefinitions.Cleanup();
            }
        }

        /// <summary>
        /// Cleans up the filter and drops any pending company before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_sideListFilter != null) _sideListFilter.Cleanup();
            if (_newCreatedCompany != null) _newCreatedCompany = null;
            base.Cleanup();
        }

        #endregion Base Methods
    }
}
