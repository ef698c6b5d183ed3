/*
 * Runs the side list of travel-airfare year headers. It loads all headers from the accounts
 * service in one call, sorts them newest first, keeps the full set in _backupList, and shows it,
 * or a text-filtered part of it, as a single page. The selection drives the Edit and Clone
 * commands, while Add, Edit and Clone open the shared add/edit/clone year view with an airfare
 * action. When that view reports a saved header for this navigation context, the cached list is
 * dropped and reloaded, and the saved year is selected. Applying the filter only re-slices the
 * cached list and never calls the service.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.Budget;
using System.Collections.Generic;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase.Costing;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;

    public class TravelAirfareStartItemsViewModel : SideListViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Class Variables
        /// <summary>
        /// The full, unfiltered list of header view models. The visible Items may be a filtered
        /// subset of it, and null means the next GetItems call fetches from the service again.
        /// </summary>
        private List<BudgetMaintainerHeaderDetailViewModel> _backupList;

        // Filter
        private SideFilterViewModel _sideListFilter;
        public SideFilterViewModel SideListFilter
        {
            get => _sideListFilter;
            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }

        /// <summary>
        /// The effective date of the header last saved through the add/edit/clone view; GetItems
        /// matches its year to choose which item to select after a reload.
        /// </summary>
        private DateTime? _addEditCloneResponse = null;

        // Commands
        private RelayCommand _addYearCommand;

        private RelayCommand _editYearCommand;

        // Clone
        private RelayCommand _cloneYearCommand;

        // Slide panel
        private bool _isSlidePanelOpen = true;
        public bool IsSlidePanelOpen
        {
            get => _isSlidePanelOpen;
            set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
        }

        #endregion

        #region Constructor

        public TravelAirfareStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Travel Airfare")
        {
            // Registration lasts until Cleanup; RefreshSideList(request) ignores messages from
            // other navigation contexts.
            Messenger.Default.Register<EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>>(this, RefreshSideList);

            // Filter
            SideListFilter = new SideFilterViewModel(NavigationContext);
            // Applying the filter re-slices the cached list rather than reloading it from the
            // service.
            SideListFilter.ApplyFilterAction += RefreshSideList;

            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
            }
        }
        #endregion

        #region RelayCommands      

        public RelayCommand AddYearCommand
        {
            get
            {
                return _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear));
            }
        }

        public RelayCommand EditYearCommand
        {
            get
            {
                return _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear));
            }
        }

        public RelayCommand CloneYearCommand
        {
            get
            {
                return _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));
            }
        }

        private bool CanAddYear()
        {
            return true;
        }

        private void AddYear()
        {
            // CanPerformAction gates every navigation below; when it returns false the command
            // does nothing.
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Add opens the year view with no header ID and the add-airfare action.
                VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.AddAirfareTypeHeader);
            }
        }

        private bool CanEditYear()
        {
            return SelectedItem != null;
        }

        private void EditYear()
        {
            if (SelectedItem != null)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // Edit passes the selected header's ID so the view can load that header.
                    VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, SelectedItem.HeaderId, MaintainerHeaderActions.EditAirfareTypeHeader);
                }
            }
        }

        private bool CanCloneYear()
        {
            return SelectedItem != null;
        }

        private void CloneYear()
        {
            if (SelectedItem != null)
            {
                if (CommonActions.CanPerformAction(NavigationContext))
                {
                    // Clone passes no header ID, only the clone-airfare action.
                    VMService.ModuleNavigationService.Budget.NavigatePortAgencyAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.CloneAirfareTypeHeader);
                }
            }
        }

        #endregion

        #region Protected Methods

        public void RefreshSideList()
        {
            AddIsBusy();
            // The first run seeds the backup from the current Items, and later runs keep filtering
            // that same full list. This lets the search both narrow and widen the results.
            _backupList = _backupList != null && _backupList.Any() ? _backupList : Items.ToList();

            CleanupItems();
            Clear();
            // Search Filter
            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                // The match is case-insensitive on Description or Name, or a plain substring match
                // on the EffectiveFrom year. For example, searching "21" keeps a 2021 header even
                // when neither text field contains "21".
                AddRange(_backupList.Where(x => ((!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())) || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper())) || (x.EffectiveFrom.GetValueOrDefault().Year.ToString().Contains(SideListFilter.SearchText)))).ToList());
            }
            else
            {
                // With no search text the full list comes back, and a selection lost while the
                // list was filtered is restored from PreviousSelectedItem.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }
                AddRange(_backupList);
            }
            RemoveIsBusy();
        }

        private void RaiseCommandChanges()
        {
            AddYearCommand?.RaiseCanExecuteChanged();
            EditYearCommand?.RaiseCanExecuteChanged();
            CloneYearCommand?.RaiseCanExecuteChanged();

        }

        private void RefreshSideList(EntityChangedMessage<PortAgencyAddEditCloneYearViewModel> request)
        {
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID && request.Entity != null && request.Entity.HeaderDetail != null)
            {
                _addEditCloneResponse = request.Entity.HeaderDetail.EffectiveFrom;
                if (_backupList != null)
                { 
                    // Clearing and nulling the cache makes GetItems fetch from the service instead
                    // of serving the old list.
                    _backupList.Clear(); 
                }
                _backupList = null;
                Refresh();

            }
        }

        protected override async Task<ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();

            BudgetMaintainerHeaderRequest BudgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest();

            AddIsBusy();
            try
            {
                // The service is called only when no cached list exists; otherwise the cache is
                // served again. The call passes GetCurrentCancellationToken rather than the token
                // argument.
                if (_backupList == null)
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetCrewTravelHeaderDetails(BudgetMaintainerHeaderRequest, GetCurrentCancellationToken());

                }
            }
            catch (OperationCanceledException)
            {
                // pass the cancellation request along (handled in SideScrollCollection<T>.LoadAsync())
                // Probably not the best practice TaskCanceledException
            }
            finally
            {
                RemoveIsBusy();
            }

            // After a cancellation or an empty response, data stays empty and the cache is left as
            // it is, so any earlier list is served again.
            if (data != null && data.Any())
            {
               // Sorted by newest effective date first, for example 2025, 2024, 2023; this order
               // also makes FirstOrDefault below pick the latest year.
               _backupList = data.Select(x => new BudgetMaintainerHeaderDetailViewModel(x, NavigationContext)).OrderByDescending(X => X.EffectiveFrom).ToList();
               
            }
            if (_backupList != null)
            {
                // After a save, the first item whose year equals the saved year is selected;
                // saving 2026-03-01 selects the 2026 header. The field is not cleared here, so
                // later loads pick that year again. Without a save, the newest header is selected.
                if (_addEditCloneResponse != null && _addEditCloneResponse.HasValue)
                {
                    SelectedItem = _backupList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == _addEditCloneResponse.GetValueOrDefault().Year);
                }
                else
                {
                    SelectedItem = _backupList != null ? _backupList.FirstOrDefault() : null;
                }


                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    var filteredList = _backupList.Where(x => ((!string.IsNullOrWhiteSpace(x.Description) && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())) || (!string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper())) || (x.EffectiveFrom.GetValueOrDefault().Year.ToString().Contains(SideListFilter.SearchText)))).ToList();
                    // The whole result is reported as one page; for example, three matches give
                    // ScrollResult(list, 1, 3, 1, 1).
                    return new ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>(filteredList, 1, filteredList.Count(), 1, 1);
                }
                return new ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>(_backupList, 1, _backupList.Count(), 1, 1);
            }
            else
                return ScrollResult<List<BudgetMaintainerHeaderDetailViewModel>>.EmptyResult();


        }

        protected override MenuItem CreateActions()
        {
            MenuItem retItem = new MenuItem();

            var actions = new List<MenuItem>();

            retItem = new MenuItem();

            // Add

            if (VMService.ModuleService.GetSecurityKey("Budget", "F9FBE8A7-3AE6-41E1-BD67-A777FB22B0A7").Permission)
            {
                // Each button is added only if the Budget module grants its security key. Add is
                // always enabled, while Edit and Clone are enabled only when a header is selected
                // at build time.
                actions.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand) { DisplaySize = DisplaySize.Compact, IsEnabled = true });
            }

            // Edit
            if (VMService.ModuleService.GetSecurityKey("Budget", "B03AAD26-DB2E-4D0F-8794-BF88B40CE33D").Permission)
            {
                actions.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand) { DisplaySize = DisplaySize.Compact, IsEnabled = SelectedItem != null });
            }

            // Clone
            if (VMService.ModuleService.GetSecurityKey("Budget", "7064D155-8DE8-44FD-AE1F-2ED56C5BCBA3").Permission)
            {
                actions.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand) { DisplaySize = DisplaySize.Compact, IsEnabled = SelectedItem != null });
            }
            retItem.Items.AddRange(actions);
            return retItem;
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            // CanExecute is re-evaluated so that Edit and Clone follow the new selection.
            RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanging(ref BudgetMaintainerHeaderDetailViewModel value)
        {
            if (SelectedItem != null)
            {
                // Only a non-null selection is remembered, so clearing the selection during
                // filtering keeps the last real header for RefreshSideList to restore.
                _previousSelectedItem = SelectedItem;
            }

            base.OnSelectedItemChanging(ref value);
        }

        public override void Cleanup()
        {
            // The handler is unregistered and the filter hook removed first, so neither can call
            // back into this list after it is cleaned up.
            Messenger.Default.Unregister<EntityChangedMessage<PortAgencyAddEditCloneYearViewModel>>(this, RefreshSideList);

            // Filter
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
