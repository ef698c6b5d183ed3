/*
 * Drives the side list of client chart headers for either entities or vessels. The constructor
 * maps the VesselEntityType to a title and an AccountUsedBy value. It reads one security
 * permission that decides whether the Add/Edit/Copy/Export menu is built, and it subscribes to the
 * copied-chart message. Refresh creates the filter on first use, and the filter's callback reloads
 * the list through the base Refresh. GetItems turns the filter's status selection into a
 * ChartHeaderStatus, queries the accounts service and wraps the rows as one page. It then
 * reselects the row whose description was stored by RefreshWithSearch. Cleanup undoes the
 * subscription and drops the lazily built members.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartOfAccountsStartItemsViewModel : SideListViewModel<ClientChartHeaderResponseViewModel>
    {        
        /// <summary>
        /// Created on the first Refresh call. GetItems and RefreshWithSearch read it, so they
        /// depend on Refresh having run first.
        /// </summary>
        private ChartHeaderStartItemsFilterViewModel _sideListFilter;
        /// <summary>
        /// Built on the first read of AllActions and rebuilt only after Cleanup resets it to null.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _allActions;
        /// <summary>
        /// Set by GetItems to true only when the filter had non-blank search text on the last load.
        /// </summary>
        private bool _isSearchComplete = false;
        /// <summary>
        /// Fixed in the constructor: Entity or Vessel. Any other VesselEntityType leaves the enum's
        /// default value and sets no Title here.
        /// </summary>
        private readonly AccountUsedBy _enumType;
        /// <summary>
        /// Passed as-is to the add, edit and export dialogs.
        /// </summary>
        private VesselEntityType? _vesselEntityType;

        /// <summary>
        /// Description of a row to reselect on the next load. GetItems clears it once it has been
        /// used.
        /// </summary>
        private string _searchChart;

        #region [Properties]

        public ChartHeaderStartItemsFilterViewModel SideListFilter { get { return _sideListFilter; } set { Set(() => SideListFilter, ref _sideListFilter, value); } }

        public SpecialisedObservableCollection<MenuItem> AllActions
        {
            // The permission is captured in the constructor, so this menu keeps its contents for
            // the life of the collection.
            get { return _allActions ?? (_allActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions())); }
        }

        public bool IsSearchComplete { get { return _isSearchComplete; } set { Set(() => IsSearchComplete, ref _isSearchComplete, value); } }

        #endregion [Properties]

        #region [Commands]

        private RelayCommand _addCommand;
        public RelayCommand AddCommand { get { return _addCommand ?? (_addCommand = new RelayCommand(AddChartOfAccount)); } }

        private RelayCommand _exportCommand;
        public RelayCommand ExportCommand { get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportChartOfAccount)); } }

        private RelayCommand _copyCommand;
        /// <summary>
        /// Copy and Edit can execute only with a selection. Add and Export have no CanExecute
        /// check.
        /// </summary>
        public RelayCommand CopyCommand { get { return _copyCommand ?? (_copyCommand = new RelayCommand(CopyChartOfAccount, CanCopyChartOfAccount)); } }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand { get { return _editCommand ?? (_editCommand = new RelayCommand(EditChartOfAccount, CanEditChartOfAccount)); } }
        /// <summary>
        /// Permission flag read once in the constructor. When false, GetAllActions returns an empty
        /// menu.
        /// </summary>
        bool _canProcessChart;

        #endregion [Commands]
        #region [Ctor and Base Methods]

        public ClientChartOfAccountsStartItemsViewModel(INavigationContext context,VesselEntityType type) : base(context, "Client Account Description")
        {
            _vesselEntityType = type;
            if (type == VesselEntityType.Entity)
            {
                Title = "Entity Client Chart";
                _enumType = AccountUsedBy.Entity;


            }
            else if (type == VesselEntityType.Vessel)
            {
                _enumType = AccountUsedBy.Vessel;
                Title = "Vessel Client Chart";

            }

            // Reads the module's security key for this screen. Its Permission value gates every
            // menu action.
            _canProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "9C1D9621-78C8-4FD7-A384-8E324A0BBBCB").Permission;
            // Reloads and reselects whenever a ClientChartHeaderResponseViewModel is sent on this
            // token. Cleanup unregisters with the same token and handler.
            Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, "ClientChartCopiedToken", RefreshWithSearch);
        }

        public ClientChartOfAccountsStartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), string.Empty)
        {
            // Sample rows are added only in design mode. At run time this constructor leaves Items
            // empty.
            if (IsInDesignMode)
            {
                Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { ClientChartHeaderDescription = "Header Description", ClientChartHeaderId = "HVG00001" });
                Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { ClientChartHeaderDescription = "Reader Description", ClientChartHeaderId = "HVG00002" });
                Items.Add(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse(), EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) { ClientChartHeaderDescription = "ViewFiender Description", ClientChartHeaderId = "HVG00003" });
            }
        }
        /// <summary>
        /// Stores the item's description and asks the filter to refresh with a default parameter.
        /// When GetItems next loads, it selects the row with that exact description.
        /// </summary>
        private void RefreshWithSearch(ClientChartHeaderResponseViewModel item)
        {
            var request = new ChartHeaderStartParameter();
            _searchChart = item.ClientChartHeaderDescription;
            SideListFilter.Refresh(request);

        }
        #endregion [Ctor and Base Methods]

        #region [Supporting Methods]

        #region [Methods]
        private List<MenuItem> GetAllActions()
        {
            var items = new List<MenuItem>();
            
            // Without permission the list stays empty, so no action appears at all.
            if (_canProcessChart)
            {
                items.AddRange(GetAddCopyDeleteActions());               
            }
            return items;
        }

        private IEnumerable<MenuItem> GetAddCopyDeleteActions()
        {
            return new List<MenuItem>
            {   new MenuItem
                {
                    Label = "Add", ToolTip = "Add", Icon = "PlusGeometry",
                    Command = AddCommand, DisplaySize =DisplaySize.Large
                },
                new MenuItem
                {
                    Label = "Edit", ToolTip = "Edit", Icon = "EditGeometry",
                    Command = EditCommand, DisplaySize = DisplaySize.Large
                },
                new MenuItem
                {
                    Label = "Copy", ToolTip = "Copy", Icon = "CopyGeometry",
                    Command = CopyCommand, DisplaySize = DisplaySize.Large
                },
                 new MenuItem
                {
                    Label = "Export", ToolTip = "Export", Icon = "PrintGeometry",
                    Command = ExportCommand, DisplaySize = DisplaySize.Large

                }
            };
        }

        #region [CommandsMethods]

        private void AddChartOfAccount()
        {
            // Add passes a single space where Edit passes the selected entity.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditClientChartOfAccountDialogView(NavigationContext, " ", _vesselEntityType);
        }

        private void ExportChartOfAccount()
        {
            VMService.ModuleNavigationService.AccountMaintenance.ExportClientChartOfAccountDialogView(NavigationContext, _vesselEntityType);
        }

        private void CopyChartOfAccount()
        {
            if (SelectedItem != null)
            {
                // Copy hands over the whole selected view model, whereas Edit passes only its
                // Entity.
                VMService.ModuleNavigationService.AccountMaintenance.CopyClientChartOfAccountDialogView(NavigationContext, SelectedItem);
            }
        }

        private bool CanCopyChartOfAccount()
        {
            return SelectedItem != null;
        }

        private void EditChartOfAccount()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.AddEditClientChartOfAccountDialogView(NavigationContext, SelectedItem.Entity, _vesselEntityType);
            }
        }

        private bool CanEditChartOfAccount()
        {
            return SelectedItem != null;
        }


        /// <summary>
        /// Checks the backing fields rather than the properties so that commands never requested
        /// are not created just to raise CanExecuteChanged.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_editCommand != null)
                _editCommand.RaiseCanExecuteChanged();
            if (_copyCommand != null)
                _copyCommand.RaiseCanExecuteChanged();
        }
        #endregion[CommandsMethods]
        #endregion [Methods]

        #endregion [Supporting Methods]

        #region [Abstract Methods]

        #region [Methods]

        protected override void EntityCreated(ClientChartHeaderResponseViewModel item)
        {
            // Records the new item's description before the base handling so that the reload lands
            // on it.
            RefreshWithSearch(item);
            base.EntityCreated(item);
        }

        protected override void EntityUpdated(ClientChartHeaderResponseViewModel item)
        {
            // Same reselect-by-description as for a created item.
            RefreshWithSearch(item);
            base.EntityUpdated(item);
        }

        protected override async Task<ScrollResult<List<ClientChartHeaderResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // With no filter set, nothing is fetched and an empty result is returned.
            if (SideListFilter.Filter != null)
            {
                IsSearchComplete = false;
                if (!string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    IsSearchComplete = true;
                }

                // Example mapping: no status selected gives All; two or more give Both; one entry
                // equal to Active's description gives Active; any other single entry gives
                // Suppressed.
                ChartHeaderStatus status = ChartHeaderStatus.All;

                if (SideListFilter.SelectedStatus.Count == 0)
                {
                    status = ChartHeaderStatus.All;
                }
                else if (SideListFilter.SelectedStatus.Count >= 2)
                {
                    status = ChartHeaderStatus.Both;
                }
                else
                {
                    if (SideListFilter.SelectedStatus[0].Equals(ChartHeaderStatus.Active.GetDescription()))
                    {
                        status = ChartHeaderStatus.Active;
                    }
                    else
                    {
                        status = ChartHeaderStatus.Suppressed;
                    }
                }
                List<ClientChartHeaderResponse> items = null;
                try
                {
                    // Paired with RemoveIsBusy in finally, so the busy indicator is released even
                    // when the call throws.
                    AddIsBusy();
                    // With All, no service call is made, items stays null and the method clears
                    // the selection and returns an empty list.
                    if (status != ChartHeaderStatus.All)
                    {
                        var clientRequest = new ClientChartHeaderRequest();
                        clientRequest.ChartDescription = SideListFilter.SearchText;
                        clientRequest.CoyType = _enumType;
                        clientRequest.Status = status;
                        items = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartList(clientRequest, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (items != null && items.Count > 0 && items.Any())
                {
                    // All rows form a single page. For example, 12 charts give TotalPages 1 and
                    // TotalRecords 12. PageSize and PageNumber are not set here.
                    var data = new PagedResponse<List<ClientChartHeaderResponseViewModel>>();
                    data.Result = items.Select(x => new ClientChartHeaderResponseViewModel(x, NavigationContext)).ToList();
                    data.TotalPages = 1;
                    data.TotalRecords = items.Count();
                    if (!string.IsNullOrWhiteSpace(_searchChart))
                    {
                        // Exact description match. The stored text is then cleared so it affects
                        // only this one load.
                        SelectedItem = data.Result.Where(x => x.ClientChartHeaderDescription == _searchChart).FirstOrDefault();
                        _searchChart = null;
                    }
                    // Falls back to the first row only when SelectedItem is still null after the
                    // match step.
                    if (SelectedItem == null)
                    {
                        SelectedItem = data.Result.FirstOrDefault();
                    }   
                    return new ScrollResult<List<ClientChartHeaderResponseViewModel>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
                // Reached when the service returned no rows or was not called, so no stale
                // selection remains.
                SelectedItem = null;
            }
            return ScrollResult<List<ClientChartHeaderResponseViewModel>>.EmptyResult();
        }

        public override void Refresh(object parameter)
        {
            // Any parameter that is not a ChartHeaderStartParameter, including null, is replaced
            // by a default one.
            var request = parameter as ChartHeaderStartParameter ?? new ChartHeaderStartParameter();

            if (SideListFilter == null)
            {
                // The callback calls base.Refresh directly, so reloads triggered by the filter
                // skip this override's filter creation and refresh steps.
                SideListFilter = new ChartHeaderStartItemsFilterViewModel(
                    NavigationContext,
                    request,
                    new Action<ChartHeaderStartParameter>(p => base.Refresh(p)),
                    _enumType == AccountUsedBy.Entity ? false : true);
            }

            SideListFilter.Refresh(request);
            // Re-evaluates Edit/Copy before the base reload runs.
            RaiseCommandChanges();
            base.Refresh(request);
        }

        protected override void OnSelectedItemChanged()
        {
            // Keeps the Edit and Copy enabled state in step with the selection.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Must use the same token and handler as the registration in the constructor.
            Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, "ClientChartCopiedToken", RefreshWithSearch);
            if (_allActions != null)
            {
                _allActions.Cleanup();
                // Nulling lets AllActions rebuild the menu if it is read again.
                _allActions = null;
            }
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            // Resetting the command fields lets the lazy getters create fresh commands on next
            // access.
            _addCommand = null;
            _editCommand = null;
            _copyCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion [Methods]

        #endregion [Abstract Methods]


    }

}
