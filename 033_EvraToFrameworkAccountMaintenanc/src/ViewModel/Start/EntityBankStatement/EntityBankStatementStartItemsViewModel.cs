/*
 * A side list of entity accounting companies, with a search filter and a menu of navigation
 * actions. The constructor registers for "EntAccCompanyToken" messages and calls Refresh. Refresh
 * loads the user's modules and builds one action for each of the payable, receivable and ledger
 * modules found. It then creates the filter on the first call, refreshes it and starts the base
 * list refresh. The base list calls GetItems for each page. GetItems sends the filter's search
 * text to the finance API, wraps each result in a view model and chooses SelectedItem. A company
 * received as a message is remembered by name, and the next loaded page selects it.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class EntityBankStatementStartItemsViewModel : SideListViewModel<EntAccCompResponseViewModel>
    {
        #region Variables

        private SpecialisedObservableCollection<MenuItem> _actions;

        private StartItemsFilterViewModel _sideListFilter;

        private AccCompanySearchRequest _accCompanySearchRequest;

        private string _searchCompany;
        private string _header;
        private string _geometry;

        /// <summary>
        /// Filled by Refresh from the module service. CheckIfModuleIsAssigned reads it to decide
        /// which actions appear.
        /// </summary>
        private List<EvraTo.Framework.Common.Model.SharedAPI.Module> _moduleList;
        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }

        public StartItemsFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        public string Geometry
        {
            get { return _geometry; }
            set { Set(() => Geometry, ref _geometry, value); }
        }

        #endregion

        public EntityBankStatementStartItemsViewModel(INavigationContext context, string header,string geometry)
            : base(context, header)
        {
            // A company sent on this token is remembered by name and the list reloads to select
            // it.
            Messenger.Default.Register<EntAccCompResponseViewModel>(this, "EntAccCompanyToken", RefreshWithSearch);
            Header = header;
            Geometry = geometry;
            // Runs the first load with a default start parameter.
            Refresh(new AccountMaintenenceStartParameter());
        }

        protected override async Task<ScrollResult<List<EntAccCompResponseViewModel>>> GetItems(PagedRequest pagedRequest, object parameter,
          CancellationToken token)
        {
            // With no filter set, the API is not called and an empty page is returned.
            // SelectedItem is left as it is.
            if (SideListFilter.Filter != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Finance.EntAccCompResponse>> items = null;

                try
                {
                    AddIsBusy();
                    // The same search text goes into both the company name and the company id
                    // fields of the request.
                    _accCompanySearchRequest = new EvraTo.Framework.Common.Model.Finance.AccCompanySearchRequest()
                    {
                        AccCmpName = SideListFilter.Filter.Filter.SearchString,
                        AccCmpId= SideListFilter.Filter.Filter.SearchString
                    };

                    var request = new EvraTo.Framework.Common.Model.Finance.EntAccComRequest
                    {
                        AccCompanySearchRequest = _accCompanySearchRequest,
                        PagedRequest = pagedRequest
                    };

                    // A cancellation is swallowed and items stays null. The code then clears
                    // SelectedItem and returns an empty page.
                    items = await VMService.DataService.SSFinanceAPI.GetEntityAccCompByUser(request, token);

                }
                catch (OperationCanceledException)
                {
                    //cancel request
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (items != null && items.Result != null)
                {
                    var data = items.Result.Select(x => new EntAccCompResponseViewModel(x, NavigationContext)).ToList();

                 
                    // A name stored by RefreshWithSearch selects the item whose AccCmpName matches
                    // it exactly. The name is then cleared, so it affects only this load. If
                    // nothing matches, the first item is selected below.
                    if (!string.IsNullOrWhiteSpace(_searchCompany))
                    {
                        SelectedItem = data.Where(x => x.AccCmpName == _searchCompany).FirstOrDefault();
                        _searchCompany = null;
                    }

                    //assign first item on [GetItems]
                    if (SelectedItem == null)
                        SelectedItem = data.FirstOrDefault();

                    // Page count, record count, page size and page number are passed through from
                    // the response unchanged.
                    return new ScrollResult<List<EntAccCompResponseViewModel>>(data, items.TotalPages,
                     items.TotalRecords, items.PageSize, items.PageNumber);
                }
                else
                    SelectedItem = null;
            }
            return ScrollResult<List<EntAccCompResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The module load is awaited before the filter is touched. A cancellation only skips
        /// rebuilding the actions; the filter and list refresh still run.
        /// </summary>
        public async override void Refresh(object parameter)
        {
            try
            {
                AddIsBusy();
                _moduleList = await VMService.ModuleService.GetModules();

                Actions = GetAllActions();
            }
            catch (OperationCanceledException)
            {
                //cancel request
            }
            finally
            {
                RemoveIsBusy();
            }

            // A parameter of any other type, or null, is replaced by a default start parameter.
            var moduleParameter = parameter as AccountMaintenenceStartParameter ?? new AccountMaintenenceStartParameter();
            if (SideListFilter == null)
            {
                //first time[load]
                SideListFilter = new StartItemsFilterViewModel(NavigationContext, moduleParameter, p => base.Refresh(p));
            }
            SideListFilter.Refresh(moduleParameter);


            base.Refresh();
        }


        #region Helper Methods
        private void RefreshWithSearch(EntAccCompResponseViewModel item)
        {
            // The item must not be null. Its name is kept until the next GetItems that returns
            // data.
            _searchCompany = item.AccCmpName;
            Refresh();
        }

        private bool CheckIfModuleIsAssigned(string ModuleName)
        {
            bool ModuleStatus = false;
            if (ModuleName != null && _moduleList != null)
            {
                // Uses an exact, case-sensitive name match. A null name or modules not yet loaded
                // give false.
                ModuleStatus = _moduleList.Any(x => x.ModuleName == ModuleName);
            }
            return ModuleStatus;
        }
      
        private void NavigateToEntityAccountsPayable()
        {
            // Passes an empty string as the account argument.
            VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(string.Empty);
        }

        private void NavigateToEntityGeneralLedger()
        {
            // Passes null as the navigation argument.
            VMService.ModuleNavigationService.Ledger.TransactionEntityAccountLedgerNavigation(null);
        }

        private void NavigateToEntityAccountsReceivable()
        {
            VMService.ModuleNavigationService.AccountsReceivable.CreateEntityReceivableAccounts();
        }

        /// <summary>
        /// Actions are added in this order: payable, receivable, ledger. Each appears only if its
        /// module is assigned, so with no matching modules the collection is empty.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetAllActions()
        {
            var actions = new SpecialisedObservableCollection<MenuItem>();

            if (CheckIfModuleIsAssigned("AccountsPayable"))
            {
                actions.Add(new MenuItem
                {
                    Command = new RelayCommand(NavigateToEntityAccountsPayable),
                    Label = "Accounts Payable",
                    ToolTip = "Accounts Payable",
                    DisplaySize = DisplaySize.IconAndText,
                    Icon = "AccountsPayableGeometry"
                });
            }
            if (CheckIfModuleIsAssigned("AccountsReceivable"))
            {
                actions.Add(new MenuItem
                {
                    Command = new RelayCommand(NavigateToEntityAccountsReceivable),
                    Label = "Accounts Receivable",
                    ToolTip = "Accounts Receivable",
                    DisplaySize = DisplaySize.IconAndText,
                    Icon = "AccountsReceivableGeometry"
                });
            }
            if (CheckIfModuleIsAssigned("Ledger"))
            {
                actions.Add(new MenuItem
                {
                    Command = new RelayCommand(NavigateToEntityGeneralLedger),
                    Label = "General Ledger",
                    ToolTip = "General Ledger",
                    DisplaySize = DisplaySize.IconAndText,
                    Icon = "LedgerGeometry"
                });
            }

            return actions;
        }

        #endregion

        /// <summary>
        /// Cleans up and drops the actions and module list, and stops listening for company
        /// messages. The filter is cleaned up but the field keeps its reference.
        /// </summary>
        public override void Cleanup()
        {

            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            if (_moduleList != null)
            {
                _moduleList = null;
            }

            Messenger.Default.Unregister<EntAccCompResponseViewModel>(this, "EntAccCompanyToken", RefreshWithSearch);

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
            }
            base.Cleanup();
        }


    }
}
