/*
 * Shows a chart of accounts as a tree in a lookup dialog and hands one chosen account back to the
 * caller. Refresh reads the caller's callback, chart type and search text from a parameter
 * dictionary. GetAccountList then fetches the matching rows from the accounts service and builds
 * the tree with the recursive GetChildren. Every selection change re-evaluates SelectCommand,
 * which needs exactly one selected node. OnSelected rejects root and summary accounts; otherwise
 * it invokes the callback and closes. Cleanup detaches the handler that Refresh attached.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using System.Collections.ObjectModel;
using EvraTo.Framework.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class ChartMasterLookupViewModel : BaseNavigationViewModel
    {
        #region Fields
        private string _searchText;
        private SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> _accountList;
        /// <summary>
        /// Nullable chart type sent to the service as a filter; it stays null until Refresh reads
        /// it from the parameters.
        /// </summary>
        private VesselTypeAttribute? _chartType;
        /// <summary>
        /// Callback supplied by the opener through Refresh, invoked with the chosen account only
        /// when OnSelected accepts it.
        /// </summary>
        private Action<ChartMasterDetailResponseViewModel> _selectedItemChanged;

        #endregion

        #region Properties
        public string SearchText
        {
            get => _searchText;
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                {

                }
            }
        }

        public SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>> AccountList
        {
            get => _accountList;
            set
            {
                if (Set(() => AccountList, ref _accountList, value))
                {
                    RaisePropertyChanged(nameof(AccountList));
                }
            }
        }
        #endregion

        #region Command

        private RelayCommand _selectCommand;
        /// <summary>
        /// Created lazily on first access, and CanSelect decides whether it can run. Cleanup nulls
        /// the field, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand SelectCommand => _selectCommand ?? (_selectCommand = new RelayCommand(OnSelected, CanSelect));

        #endregion
        public ChartMasterLookupViewModel() : base("Chart Master Lookup", "Chart Master Lookup")
        {
            // At design time only, the view gets generated sample accounts and a sample search
            // term so the designer has something to render.
            if (this.IsInDesignMode)
            {
                SearchText = "c";
                var chartMaster = Randomizer.GetChartMasterDesignData();
                AccountList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>(this.NavigationContext, chartMaster);
            }
        }

        protected override void Initialise()
        {
            // Starts with an empty collection tied to the navigation context; Refresh later
            // attaches its selection handler to this instance.
            this.AccountList = new SpecialisedObservableCollection<ITreeNode<ChartMasterDetailResponseViewModel>>(this.NavigationContext);
        }

        protected override async void Refresh(object parameter)
        {
            // Every key read here and in GetAccountList uses the indexer, so a missing key throws
            // KeyNotFoundException and a value of the wrong type throws InvalidCastException. Only
            // the header id accepts a non-string value, which becomes null.
            if (parameter is Dictionary<string, object> items)
            {
                this._selectedItemChanged = (Action<ChartMasterDetailResponseViewModel>)items["SelectedChartMatserChange"];
                if (AccountList != null)
                {
                    // From here on, each selection change re-evaluates SelectCommand's
                    // availability through OnSelectedItemsChanged.
                    AccountList.OnSelectedItemsChanged += this.OnSelectedItemsChanged;
                    _chartType = (VesselTypeAttribute?)items["ChartType"];
                }
                this.SearchText = (string)items["SearchText"];

                // SearchText must be set before this call because GetAccountList sends its backing
                // field to the service.
                await GetAccountList(items);

                RaiseCommandChanges();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SelectCommand != null)
            {
                this.SelectCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private async Task GetAccountList(Dictionary<string, object> parameters)
        {
            var chartHeaderId = parameters["Chart Header Id"] as string;

            // The old tree is cleared first so a new search never appends to earlier results.
            if (AccountList != null && AccountList.Any())
            {
                AccountList.Clear();
            }

            PagedResponse<List<ChartMasterDetailResponse>> result = null;
            PagedRequest request = new PagedRequest();

            // The token is renewed before each load. A cancellation is caught below, which leaves
            // result null and the tree empty.
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = this.GetCurrentCancellationToken();
            this.AccountList.AddIsBusy();

            try
            {
               result = await this.VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetPaged(
                       new CorePagedRequest<GetChartMasterDetPagedRequest>(request, new GetChartMasterDetPagedRequest()
                       {
                          ChartType = _chartType,
                          ChartMatserHeaderId = chartHeaderId,
                          SearchText = _searchText,
                          IsCalledForQuickLookup=false
                       }),
                       cancellationToken);

            }
            catch (OperationCanceledException)
            {
                // Absorb
            }
            finally
            {
                this.AccountList.RemoveIsBusy();
            }

            // Only level-0 rows become roots, and GetChildren hangs every other row under its
            // parent, so a row whose parent code is not in the result never appears. Example: rows
            // A (level 0), B with parent A and C with parent B give the tree A > B > C.
            if (result?.Result != null)
            {
                AccountList.AddRange(
                result.Result.Where(account => account.CmdLevel == 0)    // Parent Accounts
                    .Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, this.NavigationContext),
                        GetChildren(node.AccountCode, result.Result))).ToList());
            }
        }

        /// <summary>
        /// Recursively collects the rows whose CmdParent equals the given code and builds their
        /// subtrees from the same flat list. A code with no children yields an empty collection,
        /// which ends the recursion.
        /// </summary>
        private ObservableCollection<ChartMasterDetailResponseTreeNode> GetChildren(string accountCode, List<ChartMasterDetailResponse> chartMasterDetailList)
        {
            return new ObservableCollection<ChartMasterDetailResponseTreeNode>(chartMasterDetailList.Where(account => account.CmdParent == accountCode)
                .Select(node => new ChartMasterDetailResponseTreeNode(new ChartMasterDetailResponseViewModel(node, this.NavigationContext),
                    GetChildren(node.AccountCode, chartMasterDetailList)))
                .ToArray());
        }

        private bool CanSelect()
        {
            // Exactly one selected node is required; with zero or several the command is disabled.
            return AccountList != null && AccountList.SelectedItemCount == 1;
        }

        private void OnSelected()
        {
            // CanSelect lets the command run only with one selected item, so FirstOrDefault
            // returns that item here.
            var accountNode = AccountList.SelectedItems.FirstOrDefault().Node;
            // Root accounts are checked before summary accounts. Either rejection shows an alert
            // and keeps the dialog open.
            if(accountNode.CmdLevel == 0)
            {
                this.VMService.DialogService.Alert("Root level account cannot be selected.");
            }
            else if(accountNode.Posting == EnumsHelper.GetKeyValue(AccountType.Summary))
            {
                this.VMService.DialogService.Alert("Summary account cannot be selected.");
            }
            else
            {
                // An accepted account goes to the opener's callback, if one was supplied, and then
                // the dialog closes.
                _selectedItemChanged?.Invoke(accountNode);

                RaiseCommandChanges();
                Close();
            }
        }

        private void OnSelectedItemsChanged()
        {
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Unsubscribes the handler attached in Refresh before cleaning the collection, so the
            // collection no longer refers to this view model.
            if (_accountList != null)
            {
                _accountList.OnSelectedItemsChanged -= this.OnSelectedItemsChanged;
                _accountList.Cleanup();
                _accountList = null;
            }

            _selectCommand = null;

            base.Cleanup();
        }
    }
}
