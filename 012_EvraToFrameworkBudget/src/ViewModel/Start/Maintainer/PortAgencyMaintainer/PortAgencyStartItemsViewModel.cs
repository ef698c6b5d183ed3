using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.PortAgencyMaintainer
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    /// <summary>
    /// Side list of budget years for port agency costs, with local search plus add, edit and clone
    /// actions.
    /// </summary>
    public class PortAgencyStartItemsViewModel : SideListViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Variables
        /// <summary>
        /// EffectiveFrom of the header last saved in the add/edit/clone screen; after reload the
        /// year with the same calendar year is selected.
        /// </summary>
        private DateTime? _addEditCloneResponse;

        // Variables
        private List<BudgetMaintainerHeaderDetailViewModel> _backupList;
        private SideFilterViewModel _sideListFilter;
        private RelayCommand _addYearCommand;
        private RelayCommand _editYearCommand;
        private RelayCommand _cloneYearCommand;
        private bool _isSlidePanelOpen = true;
        #endregion

        #region Properties
        public SideFilterViewModel SideListFilter { get { return _sideListFilter; } set { Set(() => SideListFilter, ref _sideListFilter, value); } }

        /// <summary>
        /// Gets or sets a value indicating whether the slide panel is open.
        /// </summary>
        public bool IsSlidePanelOpen { get { return _isSlidePanelOpen; } set { Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value); } }

        #endregion

        #region Constructors
        public PortAgencyStartItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "Side List")
        {
            // Reloads when the add/edit/clone screen reports a change; the handler checks the
            // context id so other open screens are ignored.
            Messenger.Default.Register<EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>>(this, RefreshSideList);
            SideListFilter = new SideFilterViewModel(NavigationContext);
            SideListFilter.ApplyFilterAction += RefreshSideList;
            if (IsInDesignMode) { }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the add year command.
        /// </summary>
        /// <value>The add year command.</value>
        public RelayCommand AddYearCommand
        {
            get { return _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear)); }
        }

        /// <summary>
        /// Gets the edit year command.
        /// </summary>
        /// <value>The edit year command.</value>
        public RelayCommand EditYearCommand
        {
            get { return _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear)); }
        }

        /// <summary>
        /// Gets the clone year command.
        /// </summary>
        /// <value>The clone year command.</value>
        public RelayCommand CloneYearCommand
        {
            get { return _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear)); }
        }

        /// <summary>
        /// Determines whether this instance [can add year].
        /// </summary>
        /// <returns><c>true</c> if this instance [can add year]; otherwise, <c>false</c>.</returns>
        private bool CanAddYear()
        {
            // Return true since we can always add an item
            return true;
        }

        /// <summary>
        /// Add a Year ... based on instructions given from parental views
        /// </summary>
        private void AddYear()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Add opens with no header id, so the screen starts blank.
                VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Add);
            }
        }

        /// <summary>
        /// Determines whether this instance [can edit year].
        /// </summary>
        /// <returns><c>true</c> if this instance [can edit year]; otherwise, <c>false</c>.</returns>
        private bool CanEditYear()
        {
            // We can edit as long as there is a selected item
            return SelectedItem != null;
        }

        /// <summary>
        /// Edit a Year ... based on instructions given from parental views
        /// </summary>
        private void EditYear()
        {
            if (SelectedItem is BudgetMaintainerHeaderDetailViewModel)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // Edit passes the selected header id so the screen loads that year.
                    VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, SelectedItem.HeaderId, MaintainerHeaderActions.Edit);
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can clone year].
        /// </summary>
        /// <returns><c>true</c> if this instance [can clone year]; otherwise, <c>false</c>.</returns>
        private bool CanCloneYear()
        {
            // Sort-of the same as add, but we need an item selected to clone
            return SelectedItem != null;
        }

        /// <summary>
        /// Clone a Year ... based on instructions given from parental views
        /// </summary>
        private void CloneYear()
        {
            if (SelectedItem is BudgetMaintainerHeaderDetailViewModel)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // Clone passes no header id, so nothing on this line tells the screen which
                    // year to copy.
                    VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Clone);
                }
            }
        }

        /// <summary>
        /// Refreshes the side list.
        /// </summary>
        public void RefreshSideList()
        {
            AddIsBusy();

            // The first filter keeps the current items as the full list; later filters keep using
            // that list so text that is cleared or widened brings back rows hidden before.
            _backupList = _backupList != null && _backupList.Any() ? _backupList : Items.ToList();

            CleanupItems();
            Clear();

            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                // Matches case-insensitively on description or name, or on the EffectiveFrom year
                // as text; "202" matches 2023 and 2024, and a null date counts as year 1.
                AddRange(_backupList.Where(x => (!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                                             || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                                             || (x.EffectiveFrom.GetValueOrDefault().Year.ToString().Contains(SideListFilter.SearchText))
                                       ).ToList());
            }
            else
            {
                // Clearing the list may drop the selection; with no filter the earlier selection
                // is put back.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }
                AddRange(_backupList);
            }

            RemoveIsBusy();
        }

        //--------------------- Refresh Command buttons
        private void RaiseCommandChanges()
        {
            if (AddYearCommand != null) AddYearCommand.RaiseCanExecuteChanged();
            if (EditYearCommand != null) EditYearCommand.RaiseCanExecuteChanged();
            if (CloneYearCommand != null) CloneYearCommand.RaiseCanExecuteChanged();
        }

        private void RefreshSideList(EntityChangedMessage<PortAgencyAddEditCloneYearViewModel> request)
        {
            // Only messages for this navigation context with a saved header count; all else is
            // ignored.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null && request.Entity.HeaderDetail != null)
            {
                _addEditCloneResponse = request.Entity.HeaderDetail.EffectiveFrom;
                // Reload based on any changes in the add/edit/clone screen, forcing a reload
                _backupList?.Clear();
                _backupList = null;
                Refresh();
            }
        }

        // Need to override so we could connect to the API and build up our new view model collection.
        protected async override Task<ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();

            var Request = new BudgetMaintainerHeaderRequest();

            AddIsBusy();
            try
            {
                // The service is called only when there is no cached list; otherwise the cache is
                // reused.
                if (_backupList == null)
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelHeaderDetails(Request, GetCurrentCancellationToken());
            }

            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // 1 Check if there are any records				   
            if (data != null && data.Any())
            {
                // Create a backup list to work towards for search functionality
                _backupList = data.Select(x => new BudgetMaintainerHeaderDetailViewModel(x, NavigationContext)).OrderByDescending(X => X.EffectiveFrom).ToList();
            }

            if (_backupList != null)
            {
                if (_addEditCloneResponse != null && _addEditCloneResponse.HasValue)
                {
                    // After a save, the year matching the saved header is selected; null if no
                    // year matches.
                    SelectedItem = _backupList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == _addEditCloneResponse.GetValueOrDefault().Year);
                }
                else
                {
                    // With nothing just saved, the newest year is selected.
                    SelectedItem = _backupList != null ? _backupList.FirstOrDefault() : null;
                }

                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    var filteredList = _backupList.Where(x => (!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                                                           || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                                                           || (x.EffectiveFrom.GetValueOrDefault().Year.ToString().Contains(SideListFilter.SearchText))
                                                       ).ToList();
                    // The whole filtered list comes back as one page, so paging is effectively
                    // off.
                    return new ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
                }

                return new ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>(_backupList, 1, _backupList.Count, 1, 1);
            }
            // Reached only when no cache exists and the service returned nothing.
            return ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>.EmptyResult();
        }

        // Menu Related Methods

        protected override MenuItem CreateActions()
        {
            var menu = new MenuItem();
            var items = new List<MenuItem>();

            //////////////////// Action(Buttons) Bar Menu Items ////////////////////
            menu = new MenuItem();

            // ACTION::ADD YEAR
            if (VMService.ModuleService.GetSecurityKey("Budget", "05E360E2-BA2E-4294-9F46-1A75B068B164").Permission)
            {
                // The menu is built once and IsEnabled reflects the selection at that time; the
                // command's CanExecute governs later clicks.
                items.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand) { DisplaySize = DisplaySize.Both, IsEnabled = CanAddYear() });
            }

            // ACTION::EDIT YEAR
            if (VMService.ModuleService.GetSecurityKey("Budget", "D3C0DED0-3657-479C-9704-37E29B8F4E01").Permission)
            {
                items.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand) { DisplaySize = DisplaySize.Both, IsEnabled = SelectedItem != null });
            }

            // ACTION::CLONE YEAR
            if (VMService.ModuleService.GetSecurityKey("Budget", "14C9F189-94F0-457E-B505-57810B3D7578").Permission)
            {
                items.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand) { DisplaySize = DisplaySize.Both, IsEnabled = SelectedItem != null });
            }
            menu.Items.AddRange(items);

            return menu;
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            // When we get a new selected item we want the actions to be able to update as needed
            RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanging(ref BudgetMaintainerHeaderDetailViewModel value)
        {
            if (SelectedItem != null)
            {
                // A null selection is never stored, so RefreshSideList can put back the last real
                // selection.
                _previousSelectedItem = SelectedItem;
            }

            base.OnSelectedItemChanging(ref value);
        }

        public override void Cleanup()
        {
            // Unregister and unhook first so messages or filter events cannot reload a cleaned-up
            // list.
            Messenger.Default.Unregister<EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>>(this, RefreshSideList);
            if (SideListFilter != null)
            {
                SideListFilter.ApplyFilterAction -= RefreshSideList;
                SideListFilter.Cleanup();
                SideListFilter = null;
            }
            if (_addYearCommand != null)
            {
                _addYearCommand = null;
            }
            if (_editYearCommand != null)
            {
                _editYearCommand = null;
            }
            if (_cloneYearCommand != null)
            {
                _cloneYearCommand = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
