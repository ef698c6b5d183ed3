/*
 * Loads the victualing templates into the side list, filters them by the side filter's search text
 * and drives add and edit navigation for the selected header. GetItems fetches all templates in
 * one call, wraps them as header view models, picks the selected item and applies the current
 * filter. RefreshSideList re-filters the already loaded Items without fetching. A saved template,
 * announced by an entity-changed message for this navigation context, records its name and
 * triggers Refresh so GetItems can reselect it. Cleanup undoes the message registration and the
 * filter's apply handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing.CommonActions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing
{
    public class VictualingStartItemsViewModel : SideListViewModel<BudgetMaintainerHeaderViewModel>
    {
        /// <summary>
        /// Name of the last template reported as saved; while it is non-empty, GetItems selects the
        /// loaded entry with exactly this name instead of the first one.
        /// </summary>
        private string _addEditTemplateResponse;
        private bool _isSlidePanelOpen = true;
        public bool IsSlidePanelOpen
        {
            get => _isSlidePanelOpen;
            set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value);
        }


        private SideFilterViewModel _sideListFilter;
        public SideFilterViewModel SideListFilter
        {
            get => _sideListFilter;
            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }

        public VictualingStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Global Assumption")
        {
            // Cleanup unregisters this subscription with the same handler.
            Messenger.Default.Register<EntityChangedMessage<VictualingAddEditTemplateViewModel>>(this, RefreshSideList);
            SideListFilter = new SideFilterViewModel(NavigationContext);
            // Applying the filter only re-filters the loaded Items; it does not fetch again.
            SideListFilter.ApplyFilterAction += RefreshSideList;
        }

        #region " Commands "

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd)); }
        }

        private bool CanAdd()
        {
            return true;
        }

        private void Add()
        {
            // Add passes a null header id with the Add action, so the add/edit view opens without
            // an existing template; nothing happens when CommonActions refuses the action for this
            // context.
            if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
            {
                VMService.ModuleNavigationService.Budget.NavigateVictualingAddEditView(NavigationContext, null, MaintainerHeaderActions.Add);
            }
        }

        private RelayCommand _editCommand;

        public RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        private bool CanEdit()
        {
            return SelectedItem != null;
        }

        private void Edit()
        {
            // Repeats CanEdit's rule so a direct Execute with no selection does nothing.
            if (SelectedItem != null)
            {
                if (EvraTo.Framework.Budget.ViewModel.Data.CommonActions.CanPerformAction(NavigationContext))
                {
                    VMService.ModuleNavigationService.Budget.NavigateVictualingAddEditView(NavigationContext, SelectedItem.HeaderId, MaintainerHeaderActions.Edit);
                }
            }
        }

        #endregion "Commands"

        #region " Search Functions "

        private RelayCommand _searchClickedCommand;

        public RelayCommand SearchClickedCommand => _searchClickedCommand ?? (_searchClickedCommand = new RelayCommand(SearchClicked));

        private void SearchClicked()
        {
            // A warning appears only when the navigation context has unsaved changes; with a clean
            // context the click does nothing here.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }

        public void RefreshSideList()
        {
            AddIsBusy();
            // Matching is a case-insensitive substring test on Name after ToUpper, and items with
            // blank names never match. For example, search text "bre" matches "Breakfast" because
            // "BREAKFAST" contains "BRE". The first match becomes selected, or null when nothing
            // matches.
            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                Filtered(
                    Items
                    .Where(x => !string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                    .ToList()
                );
                SelectedItem = FilteredList.FirstOrDefault();
            }
            else
            {
                // Without search text the full list is shown, and an empty selection is restored
                // from PreviousSelectedItem.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }

                Filtered(
                    Items
                    .ToList()
                );
            }            
            RemoveIsBusy();
        }

        #endregion "Search Functions"

        #region " Standard Functions "

        private void RaiseCommandChanges()
        {
            AddCommand?.RaiseCanExecuteChanged();
            EditCommand?.RaiseCanExecuteChanged();
        }

        private void RefreshSideList(EntityChangedMessage<VictualingAddEditTemplateViewModel> request)
        {
            // Messages from other navigation contexts, or without a header detail, are ignored, so
            // only saves on this screen trigger a reload.
            if (request != null && NavigationContext != null && request.ContextId == NavigationContext.ID
                && request.Entity != null && request.Entity.HeaderDetail != null)
            {
                _addEditTemplateResponse = request.Entity.HeaderDetail.Name;
                Refresh();
            }
        }

        #endregion "Standard Functions"

        #region " Messages "

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        #endregion

        protected override async Task<ScrollResult<List<BudgetMaintainerHeaderViewModel>>> GetItems(
            PagedRequest request,
            object parameter,
            CancellationToken token)
        {
            // Starting from empty lists means a cancelled or empty fetch falls through to
            // EmptyResult.
            var data = new List<BudgetMaintainerHeader>();
            var dataList = new List<BudgetMaintainerHeaderViewModel>();
            AddIsBusy();
            try
            {
                // An empty BudgetVictualingTemplateHeader is sent as the query. Cancellation is
                // swallowed and the busy count is released in finally.
                data = await VMService.DataService.AccountsServiceCoreAPI.GetVictualingTemplateList(new BudgetVictualingTemplateHeader(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                dataList = data?.Select(x => new BudgetMaintainerHeaderViewModel(x, NavigationContext)).ToList();
            }

            if (dataList != null && dataList.Any())
            {
                if(!string.IsNullOrWhiteSpace(_addEditTemplateResponse))
                {
                    // This is an exact, case-sensitive name match; if no entry matches the saved
                    // name, the selection becomes null.
                    SelectedItem = dataList.FirstOrDefault(x => x.Name.Equals(_addEditTemplateResponse));
                }
                else
                {
                    SelectedItem = dataList != null ? dataList.FirstOrDefault() : null;
                }
                
                // Uses the same filter rule as RefreshSideList, but the whole unfiltered list is
                // still returned below.
                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    var filteredList = dataList
                        .Where(x => !string.IsNullOrWhiteSpace(x.Name) && x.Name.ToUpper().Contains(SideListFilter.SearchText.ToUpper()))
                        .ToList();
                    Filtered(filteredList);
                }
                else
                {
                    Filtered(dataList);
                }
                // All items come back as one page. For example, 12 templates give (list, 1, 12, 1,
                // 1).
                return new ScrollResult<List<BudgetMaintainerHeaderViewModel>>(dataList,
                            Convert.ToInt32(1),
                            Convert.ToInt32(dataList.Count),
                           Convert.ToInt32(1),
                           Convert.ToInt32(1));
            }

            return ScrollResult<List<BudgetMaintainerHeaderViewModel>>.EmptyResult();
        }


        protected override MenuItem CreateActions()
        {
            var sideList = new MenuItem();

            // Add and Edit are offered only when the module security key grants permission;
            // otherwise an empty MenuItem is returned.
            var canView = VMService.ModuleService.GetSecurityKey("Budget", "A5E8AA59-F4FE-4EBB-9123-FC0FCCC26F30").Permission;

            if (canView)
            {
                sideList = new MenuItem();
                var subItems = new List<MenuItem>
                {
                    new MenuItem("Add", "Add", "PlusGeometry", AddCommand)
                    {
                        // IsEnabled is fixed when the menu is built; later selection changes reach
                        // the commands through RaiseCommandChanges instead.
                        DisplaySize = DisplaySize.Small,
                        IsEnabled = CanAdd()
                    },
                    new MenuItem("Edit", "Edit", "EditGeometry", EditCommand)
                    {
                        DisplaySize = DisplaySize.Small,
                        IsEnabled = SelectedItem != null
                    },
                };
                sideList.Items.AddRange(subItems);
            }
            return sideList;
        }

        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null)
            {
                // Only non-null selections are remembered, so clearing the selection keeps the
                // last real item available to restore.
                _previousSelectedItem = SelectedItem;
            }
            // Re-evaluates CanEdit, which depends on SelectedItem.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Detaches both subscriptions made in the constructor and drops the cached commands
            // before the base cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<VictualingAddEditTemplateViewModel>>(this, RefreshSideList);
            if (SideListFilter != null)
            {
                SideListFilter.ApplyFilterAction -= RefreshSideList;
                SideListFilter.Cleanup();
                SideListFilter = null;
            }
            _addCommand = null;
            _editCommand = null;
            base.Cleanup();
        }

    }
}
