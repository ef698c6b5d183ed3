/*
 * Drives the side list of master charts. It reads the filter's search text and status selection,
 * asks the accounts API for matching charts, wraps each one in a preview model and returns them
 * all as a single page. The filter is created on the first Refresh with a callback into the base
 * refresh, so filter changes reload the list. After an add or edit, the chart's description is
 * remembered and the filter is reset; when the list reloads, selection returns to that chart, or
 * else to the first item. Add and Edit actions appear only with a permission read in the
 * constructor, and Edit is enabled only while a chart is selected.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartOfAccountsStartItemsViewModel : SideListViewModel<MasterChartPreviewViewModel>
    {
        private ChartHeaderStartItemsFilterViewModel _sideListFilter;
        public ChartHeaderStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set
            {
                Set(() => SideListFilter, ref _sideListFilter, value);
            }
        }

        /// <summary>
        /// Reset to false at the start of every load that has a filter, and set true only when the
        /// search text is not blank.
        /// </summary>
        private bool _isSearchComplete;
        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set
            {
                Set(() => IsSearchComplete, ref _isSearchComplete, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _allActions;
        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            get { return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }

        /// <summary>
        /// Holds the description of the last created or updated chart, which
        /// OnCollectionRangeChanged uses to reselect it. Nothing here clears it, so it applies to
        /// every later reload.
        /// </summary>
        private string _searchChart = string.Empty;
        /// <summary>
        /// Read once in the constructor. The design-time constructor leaves it false, so AllActions
        /// is empty there.
        /// </summary>
        private bool _canProcessChart = false;
        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddChartOfAccount)); }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            // CanExecute depends on SelectedItem, so RaiseCommandChanges must run on selection
            // changes for the Edit button state to follow.
            get { return _editCommand ?? (_editCommand = new RelayCommand(EditChartOfAccount, canEditChartOfAccount)); }
        }

        private RelayCommand _copyCommand;
        public RelayCommand CopyCommand
        {
            get { return _copyCommand ?? (_copyCommand = new RelayCommand(CopyChartOfAccount, canCopyChartOfAccount)); }
        }

        public MasterChartOfAccountsStartItemsViewModel(Common.Services.INavigationContext navigationContext) : base(navigationContext, WordingLocalisation.Account_ChartDescriptions)
        {
            this._canProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "2DA15A07-77AC-4350-A3D1-9E521DE8430D").Permission;
        }
        public MasterChartOfAccountsStartItemsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), string.Empty)
        {
            if (base.IsInDesignMode)
            {

            }
        }

        private List<MenuItem> GetAllActions()
        {
            var result = new List<MenuItem>();
            // Without the permission the menu is an empty collection, not null.
            if (this._canProcessChart == true)
            {
                result.AddRange(GetAddCopyDeleteActions());
            }

            return result;
        }

        private IEnumerable<MenuItem> GetAddCopyDeleteActions()
        {
            return new List<MenuItem>
            {
                new MenuItem
                    {
                        Label = WordingLocalisation.Basic_Add,
                        ToolTip = WordingLocalisation.Basic_Add,
                        Icon = BaseIconViewModel.PlusGeometry,
                        Command = AddCommand,
                        DisplaySize = DisplaySize.Both
                    },
                 new MenuItem
                    {
                        Label = WordingLocalisation.Basic_Edit,
                        ToolTip = WordingLocalisation.Basic_Edit,
                        Icon = BaseIconViewModel.EditGeometry,
                        Command = EditCommand,
                        DisplaySize = DisplaySize.Both
                    }
            };
        }

        private void AddChartOfAccount()
        {
            // Passing null opens the dialog for a new chart; EditChartOfAccount calls the same
            // dialog with the selected preview instead.
            VMService.ModuleNavigationService.AccountMaintenance.AddMasterChartOfAccountDialogView(NavigationContext, null);
        }

        private bool canCopyChartOfAccount()
        {
            return false;
        }

        private void CopyChartOfAccount()
        {
            if (SelectedItem != null)
            {
                // The copy dialog identifies the source chart by its CoyType and ChartDescription.
                VMService.ModuleNavigationService.AccountMaintenance.CopyMasterChartOfAccountDialogView(NavigationContext, SelectedItem.CoyType, SelectedItem.ChartDescription);
            }
        }

        private bool canEditChartOfAccount()
        {
            return SelectedItem != null;
        }

        private void EditChartOfAccount()
        {
            // There is no null check here; the command's CanExecute, canEditChartOfAccount, only
            // allows execution while SelectedItem is set.
            VMService.ModuleNavigationService.AccountMaintenance.AddMasterChartOfAccountDialogView(NavigationContext, SelectedItem);
        }

        protected override async Task<ScrollResult<List<MasterChartPreviewViewModel>>> GetItems(PagedRequest pageRequest, object parameter, CancellationToken token)
        {
            // AutoPage is set on every call, before the filter check.
            AutoPage = true;
            // With no filter object yet, no request is made and the empty result is returned.
            if (SideListFilter.Filter != null)
            {
                try
                {
                    IsSearchComplete = false;

                    if (!string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                    {
                        IsSearchComplete = true;
                    }

                    ChartHeaderStatus status;

                    // Status comes from the selected status descriptions. With none selected it is
                    // None, and with two or more it is All. A single entry gives Active if it
                    // equals Active's description and Inactive otherwise. For example, selecting
                    // only the Active description sends Active, and selecting both sends All.
                    if (SideListFilter.SelectedStatus.Count == 0)
                    {
                        status = ChartHeaderStatus.None;
                    }
                    else if (SideListFilter.SelectedStatus.Count >= 2)
                    {
                        status = ChartHeaderStatus.All;
                    }
                    else if (SideListFilter.SelectedStatus[0].Equals(EnumsHelper.GetDescription(ChartHeaderStatus.Active)))
                    {
                        status = ChartHeaderStatus.Active;
                    }
                    else
                    {
                        status = ChartHeaderStatus.Inactive;
                    }

                    // The token is passed along so that cancelling it aborts the request; the
                    // cancellation is caught below and leads to the empty result.
                    var items = await VMService.DataService.AccountsServiceCoreAPI
                        .GetMasterChartOfAccounts(new GetMasterChartOfAccountsRequest()
                        {
                            ChartDescription = SideListFilter.SearchText,
                            Status = status
                        }, token);

                    if (items != null && items.Count > 0 && items.Any())
                    {
                        var data = new PagedResponse<List<MasterChartPreviewViewModel>>();
                        // Each chart is wrapped in a preview model bound to this list's navigation
                        // context.
                        data.Result = items.Select(x => new MasterChartPreviewViewModel(x, NavigationContext)).ToList();
                        // Everything comes back as one page, with one total page and a record
                        // count equal to the number of charts; PageNumber keeps its default.
                        data.TotalPages = 1;
                        data.TotalRecords = items.Count();
                        data.PageSize = 1;

                        // The first chart is selected at once; when nothing matches, the selection
                        // is cleared instead.
                        SelectedItem = data.Result.FirstOrDefault();

                        return new ScrollResult<List<MasterChartPreviewViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                    else
                    {
                        SelectedItem = null;
                    }
                }
                catch (OperationCanceledException) { }
            }

            // Reached when there is no filter, nothing matched, or the request was cancelled.
            return ScrollResult<List<MasterChartPreviewViewModel>>.EmptyResult();
        }

        public override void Refresh(object parameter)
        {
            // A missing or wrong-typed parameter falls back to a default
            // ChartHeaderStartParameter.
            var p = parameter as ChartHeaderStartParameter ?? new ChartHeaderStartParameter();

            if (SideListFilter == null)
            {
                // The callback calls base.Refresh rather than this override, so a reload started
                // by the filter neither refreshes nor recreates the filter again.
                SideListFilter = new ChartHeaderStartItemsFilterViewModel(NavigationContext, p, (filterParameter) =>
                {
                    base.Refresh(filterParameter);
                });
            }

            // The filter is refreshed with the same parameter before the base refresh runs, and
            // Edit's enabled state is re-evaluated.
            SideListFilter.Refresh(p);
            RaiseCommandChanges();

            base.Refresh(p);
        }

        public void RaiseCommandChanges()
        {
            if (_editCommand != null) _editCommand.RaiseCanExecuteChanged();
        }

        protected override void EntityCreated(MasterChartPreviewViewModel item)
        {
            // Selection is redirected to the new chart before the base handles the creation.
            SetSelectedMaster(item);
            base.EntityCreated(item);
        }

        protected override void EntityUpdated(MasterChartPreviewViewModel item)
        {
            SetSelectedMaster(item);
            base.EntityUpdated(item);
        }

        private void SetSelectedMaster(MasterChartPreviewViewModel item)
        {

            if (item != null)
            {
                var p = new ChartHeaderStartParameter();
                // Clears the search text and refreshes the filter with default settings, so an
                // earlier search does not hide the remembered chart.
                _searchChart = item.ChartDescription;
                SideListFilter.SearchText = string.Empty;
                SideListFilter.Refresh(p);
            }
        }

        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<MasterChartPreviewViewModel> items)
        {
            // A remembered description wins: the matching chart in Items is selected, or null if
            // none matches. A null selection then falls through to the first incoming item.
            if (!string.IsNullOrWhiteSpace(_searchChart))
            {
                SelectedItem = Items.Where(x => x.ChartDescription == _searchChart).FirstOrDefault();
            }

            if (SelectedItem == null)
            {
                SelectedItem = items.FirstOrDefault();
            }
            base.OnCollectionRangeChanged(action, items);
        }

        protected override void OnSelectedItemChanged()
        {
            // Re-evaluates Edit's CanExecute for the new selection.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Each owned object is cleaned before its field is nulled. The commands are dropped so
            // that the getters rebuild them after Cleanup.
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            if (_allActions != null)
            {
                _allActions.Cleanup();
                _allActions = null;
            }

            _addCommand = null;
            _editCommand = null;
            _copyCommand = null;
            base.Cleanup();
        }
    }
}
