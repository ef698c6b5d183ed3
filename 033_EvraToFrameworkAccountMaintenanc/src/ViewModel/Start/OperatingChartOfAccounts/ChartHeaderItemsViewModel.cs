/*
 * A side list of chart headers for one entity type, either Vessel or Administration, driven by a
 * filter view model. Refresh creates that filter once with a callback into the base refresh,
 * refreshes the filter and then reloads the list. GetItems turns the filter's status, search text
 * and vessel types into a search request and returns every match as a single page. Copy messages
 * and entity create or update events go through RefreshWithSearch, which remembers a description
 * so OnCollectionRangeChanged can reselect that chart after a reload. Edit and Copy are enabled
 * only while an item is selected, and Cleanup unregisters the messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public sealed class ChartHeaderItemsViewModel : SideListViewModel<ChartHeaderResponseViewModel>
    {
        /// <summary>
        /// Created in the first Refresh; GetItems, ClearSearch and RefreshWithSearch dereference
        /// it, so Refresh must run before any of them.
        /// </summary>
        private ChartHeaderStartItemsFilterViewModel _sideListFilter;
        private bool _isSearchComplete;
        private SpecialisedObservableCollection<MenuItem> _allActions;
        /// <summary>
        /// Description of the last created, updated or copied chart. It is never cleared, so every
        /// later reload tries to reselect that chart by description.
        /// </summary>
        private string _searchChart;
        private readonly AccountUsedBy _enumType;
        /// <summary>
        /// Taken from a dictionary parameter in Refresh; when it is set, GetItems selects the
        /// loaded item whose ChartHeaderId matches it.
        /// </summary>
        private string _chhId;

        #region properties

        public ChartHeaderStartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public bool IsSearchComplete
        {
            get { return _isSearchComplete; }
            set { Set(() => IsSearchComplete, ref _isSearchComplete, value); }
        }

        /// <summary>
        /// Reading this the first time runs GetAllActions, which is also what sets
        /// _canProcessChart.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            get { return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }

        public String ChhId
        {
            get { return _chhId; }
            set { Set(() => ChhId, ref _chhId, value); }
        }

        #endregion properties

        public ChartHeaderItemsViewModel(INavigationContext navigationContext, AccountUsedBy type)
            : base(navigationContext, "Chart Descriptions")
        {
            AutoPage = true;
            _enumType = type;
            // Both copy tokens route to RefreshWithSearch so a chart copied from a dialog is
            // reloaded and reselected; Cleanup removes both registrations.
            Messenger.Default.Register<ChartHeaderResponseViewModel>(this, "ChartCopiedToken", RefreshWithSearch);
            Messenger.Default.Register<ChartHeaderResponseViewModel>(this, "EntityChartCopiedToken", RefreshWithSearch);
        }

        public ChartHeaderItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// If the filter's Filter is null, returns the empty result and leaves SelectedItem
        /// untouched.
        /// </summary>
        protected override async Task<ScrollResult<List<ChartHeaderResponseViewModel>>> GetItems(PagedRequest pageRequest, object parameter, CancellationToken token)
        {
            List<ChartHeaderResponse> items = null;

            if (SideListFilter.Filter != null)
            {
                IsSearchComplete = false;
                if (!String.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    IsSearchComplete = true;
                }

                ChartHeaderStatus status;

                // With no status selected the request uses None, and with two or more it uses All.
                // With exactly one, it compares the text to the Active enum name and uses InActive
                // for anything else. For example, ["Active"] maps to Active and
                // ["Active","InActive"] maps to All.
                if (SideListFilter.SelectedStatus.Count == 0)
                {
                    status = ChartHeaderStatus.None;
                }
                else if (SideListFilter.SelectedStatus.Count >= 2)
                {
                    status = ChartHeaderStatus.All;
                }
                else
                {
                    if (SideListFilter.SelectedStatus[0].Equals(ChartHeaderStatus.Active.ToString()))
                    {
                        status = ChartHeaderStatus.Active;
                    }
                    else
                    {
                        status = ChartHeaderStatus.InActive;
                    }
                }

                var vesselTypeSelected = new List<VesselTypeAttribute>();

                // Administration lists always send an empty vessel type list.
                if (_enumType == AccountUsedBy.Vessel)
                {
                    vesselTypeSelected = GetVesselTypesSelectedList();
                }

                // A cancelled token is swallowed and leaves items null, which produces the empty
                // result. RemoveIsBusy runs whether the call succeeds, is cancelled or throws.
                try
                {
                    var request = new Contracts.Custom.Accounts.ChartHeaderSearchRequest();
                    request.AccCompanyType = _enumType;
                    request.Status = status;
                    request.ChartDescription = SideListFilter.SearchText;
                    request.VesselType = vesselTypeSelected;
                    
                    // The service is skipped for a Vessel list with no vessel type selected, so
                    // that case ends with an empty list and a cleared selection.
                    if ((_enumType == AccountUsedBy.Vessel && vesselTypeSelected.Any()) || _enumType == AccountUsedBy.Administration)
                        items = await VMService.DataService.AccountsServiceCoreAPI.GetChartHeaders(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                //populate our items
                if (items != null && items.Count > 0 && items.Any())
                {
                    // Every match is returned as one page: TotalPages is 1, PageSize is 1 and
                    // TotalRecords is the match count, so 7 matches give one page of 7 rows.
                    var data = new PagedResponse<List<ChartHeaderResponseViewModel>>();
                    data.Result = items.Select(x => new ChartHeaderResponseViewModel(x, NavigationContext) { ChhCoyType = _enumType == AccountUsedBy.Vessel ? "V" : "A" }).ToList();
                    data.TotalPages = 1;
                    data.TotalRecords = items.Count();
                    data.PageSize = 1;
                    // With ChhId set, the selection is null if no loaded item has that id; without
                    // it, the first item is chosen.
                    SelectedItem = ChhId != null ? data.Result.Where(x => x.ChartHeaderId == ChhId).FirstOrDefault() : data.Result.FirstOrDefault();
                    return new ScrollResult<List<ChartHeaderResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
                SelectedItem = null;
            }
            return ScrollResult<List<ChartHeaderResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// A dictionary parameter only supplies ChhId. Because it is not a
        /// ChartHeaderStartParameter, the filter and the base refresh then receive a new default
        /// parameter.
        /// </summary>
        public override void Refresh(object parameter)
        {
            ChartHeaderStartParameter chartHeaderParameter;
            if (parameter is Dictionary<string, object>)
            {
                var pr = parameter as Dictionary<string, object>;
                if (pr != null)
                {
                    if (pr.ContainsKey("ChhId"))
                    {
                        ChhId = Convert.ToString(pr["ChhId"]);
                    }
                }
                
            }


            chartHeaderParameter = parameter as ChartHeaderStartParameter ?? new ChartHeaderStartParameter();

            if (SideListFilter == null)
            {
                // The filter is created only once. Its callback calls base.Refresh directly, so a
                // filter change reloads the list without running this override again.
                SideListFilter = new ChartHeaderStartItemsFilterViewModel(NavigationContext, chartHeaderParameter,
                                                                       p => base.Refresh(p), _enumType == AccountUsedBy.Vessel);
            }
            SideListFilter.Refresh(chartHeaderParameter);

            RaiseCommandChanges();
            
            base.Refresh(chartHeaderParameter);
        }


        #region commands

        private RelayCommand _addCommand;

        public RelayCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddChartOfAccount)); }
        }

        private RelayCommand _copyCommand;

        public RelayCommand CopyCommand { get { return _copyCommand ?? (_copyCommand = new RelayCommand(CopyChartOfAccount, canCopyChartOfAccount)); } }
        
        private RelayCommand _editCommand;

        public RelayCommand EditCommand { get { return _editCommand ?? (_editCommand = new RelayCommand(EditChartOfAccounts, canEditChartOfAccounts)); } }

        /// <summary>
        /// Only commands that have already been created are notified; Add has no can-execute
        /// predicate, so it needs no notification.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_editCommand != null)
                _editCommand.RaiseCanExecuteChanged();
            if (_copyCommand != null)
                _copyCommand.RaiseCanExecuteChanged();
        }

        protected override void EntityCreated(ChartHeaderResponseViewModel item)
        {
            RefreshWithSearch(item);
            base.EntityCreated(item);
        }

        protected override void EntityUpdated(ChartHeaderResponseViewModel item)
        {
            RefreshWithSearch(item);

            base.EntityUpdated(item);
        }

        /// <summary>
        /// Always records the description. The filter is refreshed with a default parameter only
        /// when the entity type's key value equals the item's ChhCoyType, so, for example, a Vessel
        /// list ignores a copied Administration chart.
        /// </summary>
        private void RefreshWithSearch(ChartHeaderResponseViewModel item)
        {
            var pr = new ChartHeaderStartParameter();
            _searchChart = item.ChartHeaderDescription;
            if (_enumType.GetKeyValue() == item.ChhCoyType)
                SideListFilter.Refresh(pr);
        }

        /// <summary>
        /// The remembered description takes priority when choosing the selection. If it matches
        /// nothing, or no search is remembered, the first incoming item is selected, and the base
        /// handler runs afterwards.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action,
                                                         List<ChartHeaderResponseViewModel> items)
        {
            if (!String.IsNullOrWhiteSpace(_searchChart))
            {
                base.SelectedItem = base.Items.Where(x => x.ChartHeaderDescription == _searchChart).FirstOrDefault();
            }
            if (base.SelectedItem == null)
                base.SelectedItem = items.FirstOrDefault();
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// The security key checked depends on the entity type, and the result is stored in
        /// _canProcessChart. When permission is granted the menu holds Add, Edit and Copy,
        /// otherwise it is empty.
        /// </summary>
        private List<MenuItem> GetAllActions()
        {
            if (_enumType == AccountUsedBy.Vessel)
            {
                _canProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E7C4341B-54EA-4105-B976-49DA016B8705").Permission;
            }
            else
            {
                _canProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "149255EB-BFEA-43F0-B971-3A61FF876CFA").Permission;
            }
            var menu = new List<MenuItem>();
            if (_canProcessChart)
            {
                menu.AddRange(GetAddActions());
                menu.AddRange(GetCopyDeleteActions());
            }
            return menu;
        }

        /// <summary>
        /// This menu offers Add only when the permission checked in GetAllActions is granted.
        /// </summary>
        protected override MenuItem CreateActions()
        {
            var options = new MenuItem();

            // AllActions must be evaluated first: on first use it runs GetAllActions, which sets
            // _canProcessChart. With the operands swapped, the flag would still be false on the
            // first call.
            if (AllActions.Count > 0 && _canProcessChart)
                options.Items.Add(new MenuItem { Label = "Add", ToolTip = "Add", Icon = "PlusGeometry", Command = AddCommand, DisplaySize = DisplaySize.Small });

            return options;
        }

        private IEnumerable<MenuItem> GetAddActions()
        {
            var options = new List<MenuItem>
                {
                    new MenuItem { Label = "Add", ToolTip = "Add", Icon = "PlusGeometry", Command = AddCommand, DisplaySize = DisplaySize.Small }
                };

            return options;
        }

        private IEnumerable<MenuItem> GetCopyDeleteActions()
        {
            var options = new List<MenuItem>
                {
                    new MenuItem { Label = "Edit", ToolTip = "Edit", Icon = "EditGeometry", Command = EditCommand, DisplaySize = DisplaySize.Small },
                    new MenuItem { Label = "Copy", ToolTip = "Copy", Icon = "CopyGeometry", Command = CopyCommand, DisplaySize = DisplaySize.Small }
                };

            return options;
        }

        private void AddChartOfAccount()
        {
            // Passes the type code, "V" for Vessel and "A" otherwise, together with ClearSearch as
            // the callback the dialog can invoke.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditChartOfAccountDialogView(NavigationContext, _enumType == AccountUsedBy.Vessel ? "V" : "A", ClearSearch);
        }

        private void ClearSearch()
        {
            SideListFilter.SearchText = "";
        }
        /// <summary>
        /// Copy and Edit only require a selection, not any particular state of the chart.
        /// </summary>
        private bool canCopyChartOfAccount()
        {
            if (SelectedItem != null)
                return true;
            return false;
        }
        private void CopyChartOfAccount()
        {
            // Re-checks the selection because the method reads SelectedItem.ChhCoyType and could
            // run while nothing is selected.
            if (canCopyChartOfAccount())
                VMService.ModuleNavigationService.AccountMaintenance.CopyChartOfAccountDialogView(NavigationContext, SelectedItem, SelectedItem.ChhCoyType);
        }
        private bool canEditChartOfAccounts()
        {
            if (SelectedItem != null)
                return true;
            return false;
        }
        private bool _canProcessChart;
        /// <summary>
        /// Public, so it can be called outside the command; it passes no callback, unlike the Add
        /// dialog.
        /// </summary>
        public void EditChartOfAccounts()
        {
            if (canEditChartOfAccounts())
                VMService.ModuleNavigationService.AccountMaintenance.AddEditChartOfAccountDialogView(NavigationContext, SelectedItem, null);
        }

        /// <summary>
        /// Compares the filter's selected strings against the description of each of the three
        /// vessel types. Unrecognised strings are ignored, and the result always follows the order
        /// OilAndChemical, BulkCarrier, ContainerCargo, whatever the selection order.
        /// </summary>
        public List<VesselTypeAttribute> GetVesselTypesSelectedList()
        {
            var typeSelected = new List<VesselTypeAttribute>();
            if (SideListFilter.selectedVesselType.Contains(VesselTypeAttribute.OilAndChemical.GetDescription()))
            {
                typeSelected.Add(VesselTypeAttribute.OilAndChemical);
            }
            if (SideListFilter.selectedVesselType.Contains(VesselTypeAttribute.BulkCarrier.GetDescription()))
            {
                typeSelected.Add(VesselTypeAttribute.BulkCarrier);
            }
            if (SideListFilter.selectedVesselType.Contains(VesselTypeAttribute.ContainerCargo.GetDescription()))
            {
                typeSelected.Add(VesselTypeAttribute.ContainerCargo);
            }
            return typeSelected;
        }

        #endregion commands

        /// <summary>
        /// Updates Edit and Copy enablement before the base class handles the new selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }
        #region cleanup

        /// <summary>
        /// Unregisters both message tokens first, so no message arrives after the filter is nulled.
        /// It then cleans up the filter and the menu and drops the cached commands, and the base
        /// cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ChartHeaderResponseViewModel>(this, "ChartCopiedToken", RefreshWithSearch);
            Messenger.Default.Unregister<ChartHeaderResponseViewModel>(this, "EntityChartCopiedToken", RefreshWithSearch);
            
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
            _copyCommand = null;
            _editCommand = null;

            base.Cleanup();
        }

        #endregion cleanup
    }
}
