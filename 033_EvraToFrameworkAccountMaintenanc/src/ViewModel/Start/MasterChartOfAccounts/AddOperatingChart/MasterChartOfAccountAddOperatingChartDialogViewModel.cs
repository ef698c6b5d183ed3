/*
 * Dialog that lists operating chart accounts for one master chart account and adds the selected
 * ones under it. Refresh reads the callback, account ids and description from a dictionary
 * parameter. It then builds the request, loads the list and preselects the entity chart in the
 * lookup. Choosing another chart changes the request's chart header id for the next Search.
 * Selection changes in the list and in the lookup re-evaluate both commands. A successful Add
 * shows a message, calls the opener's callback with the master account code and description, and
 * closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using StandardView = EvraTo.Framework.AccountMaintenance.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.AddOperatingChart
{
    public class MasterChartOfAccountAddOperatingChartDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Supplied by the opener; after a successful add it receives a response carrying the
        /// master account code and description.
        /// </summary>
        private Action<ChartMasterDetailResponseViewModel> _refreshMappingList = null;
        /// <summary>
        /// Master header id and account id come from navigation parameters; the chart header id is
        /// a fixed identifier assigned in GetOperatingCharts.
        /// </summary>
        private string _cmhId;
        private string _cmhAccId;
        private string _chhId;
        /// <summary>
        /// Taken from the parameters and used for the posting account caption and the callback.
        /// </summary>
        private string _cmhAccDesc;

        #region public property
        private string _postingAccountDetail;
        /// <summary>
        /// Built as "id - description", for example "4000" and "Sales" give "4000 - Sales"; a null
        /// part is concatenated as empty, giving " - Sales".
        /// </summary>
        public string PostingAccountDetail
        {
            get { return _postingAccountDetail; }
            set { Set(() => PostingAccountDetail, ref _postingAccountDetail, value); }
        }

        private MasterChartOfAccountAddOperatingChartCollectionViewModel _operatingChartList;
        public MasterChartOfAccountAddOperatingChartCollectionViewModel OperatingChartList
        {
            get { return _operatingChartList; }
            set { Set(() => OperatingChartList, ref _operatingChartList, value); }
        }

        private OperatingChartAccountRequestViewModel _request;
        /// <summary>
        /// Its entity carries the chart header, master header and master account ids; the chart
        /// header id follows the lookup choice, and both Search and Add read it.
        /// </summary>
        public OperatingChartAccountRequestViewModel Request
        {
            get { return _request; }
            set
            {
                Set(() => Request, ref _request, value);
            }
        }

        private ChartLookupControlViewModel _entityChartCodeLookup;
        public ChartLookupControlViewModel EntityChartCodeLookup
        {
            get { return _entityChartCodeLookup; }
            set { Set(() => EntityChartCodeLookup, ref _entityChartCodeLookup, value); }
        }
        #endregion

        private RelayCommand _searchCommand;
        /// <summary>
        /// Enabled only while the chart lookup has a selected item.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand
                    ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _addCommand;
        /// <summary>
        /// Enabled once the operating chart list has at least one selected row.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand
                    ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        public MasterChartOfAccountAddOperatingChartDialogViewModel() : base("Add Chart Accounts", "Add Chart Accounts")
        {
        }

        #region Method
        private bool CanSearch()
        {
            return EntityChartCodeLookup != null && EntityChartCodeLookup.SelectedItem != null;
        }

        /// <summary>
        /// Reuses the existing list when present and reloads it with the current request, including
        /// any chart header chosen in the lookup.
        /// </summary>
        private void Search()
        {
            if (Request != null)
            {
                if (OperatingChartList == null)
                {
                    OperatingChartList = new MasterChartOfAccountAddOperatingChartCollectionViewModel(NavigationContext);
                }
                OperatingChartList.SetParameters(Request);
                OperatingChartList.Refresh();
            }
        }

        private bool CanAdd()
        {
            return OperatingChartList != null && OperatingChartList.SelectedItems != null && OperatingChartList.SelectedItems.Any();
        }

        /// <summary>
        /// CanAdd is re-checked because the method can run outside the command. One request is
        /// built per selected row, the header takes its chart header id from Request, and the
        /// master ids come from the stored fields.
        /// </summary>
        private async void Add()
        {
            if (CanAdd())
            {
                if (Request != null)
                {
                    List<AddOperatingChartOfAccountsRequest> chartOfAccountsRequests = OperatingChartList.SelectedItems.Select(x => new AddOperatingChartOfAccountsRequest()
                    {
                        ChdAccId = x.AccountId,
                        ChdAccDesc = x.AccountDescription,
                        CmhAccId = x.CmhAccountId,
                        CmhAccDesc= x.CmhAccountDescription,
                    }).ToList();

                    AddOperatingChartOfAccountsHeaderRequest addOperatingChart = new AddOperatingChartOfAccountsHeaderRequest()
                    {
                        ChhId= Request.ChhId,
                        CmhId = _cmhId,
                        ParentCmhAccId = _cmhAccId,
                        OperatingChartOfAccountsRequestList = chartOfAccountsRequests,
                    };

                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // Stays 0 if the call is cancelled, so only a service result of exactly 1
                    // counts as success; for example, a result of 0 or 2 shows the failure
                    // message.
                    byte success = 0;

                    AddIsBusy();
                    try
                    {
                        success = await VMService.DataService.AccountsServiceCoreAPI.AddOperatingChartInMasterChart(addOperatingChart, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (success == 1)
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Operating chart added successfully.");

                        if (_refreshMappingList != null)
                        {
                            _refreshMappingList(new ChartMasterDetailResponseViewModel()
                            {
                                Entity = new ChartMasterDetailResponse()
                                {
                                    AccountCode = _cmhAccId,
                                    Description = _cmhAccDesc,
                                }
                            });
                        }
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Failed to add operating chart.");
                    }
                }
            }
        }

        /// <summary>
        /// Both parameter keys must be present or the dictionary indexer throws; a value that is
        /// not a string becomes null through the as cast.
        /// </summary>
        private void GetOperatingCharts(Dictionary<string, object> inputParameters)
        {
            _cmhId = inputParameters["ChartMasterHeaderId"] as string;
            _cmhAccId = inputParameters["ChartMasterAccountId"] as string;
            _chhId = "ABM100100000";

            OperatingChartList = new MasterChartOfAccountAddOperatingChartCollectionViewModel(NavigationContext);
            // Ties the Add command's enabled state to row selection in the list.
            OperatingChartList.OnSelectedItemsChanged += OnSelectedItemsChanged;

            Request = new OperatingChartAccountRequestViewModel()
            {
                Entity = new OperatingChartAccountRequest()
                {
                    CmhAccId = _cmhAccId,
                    CmhId = _cmhId,
                    ChhId = _chhId,
                },
            };
            // First load uses the fixed chart header before any lookup choice is made.
            OperatingChartList.SetParameters(Request);
            OperatingChartList.Refresh();
        }

        private void OnSelectedItemsChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raised by the lookup; a non-null choice replaces the request's chart header id, and
        /// commands are re-evaluated even when nothing was chosen.
        /// </summary>
        private void EntityChartSelected(ChartLookupWrapper selectedItem)
        {
            if (selectedItem != null && Request != null && Request.Entity != null)
            {
                Request.Entity.ChhId = selectedItem.Entity.Identifier;
            }
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }

            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The description is read before GetOperatingCharts, and the caption is built after it
        /// because that call assigns the master account id. The lookup is then preselected with the
        /// same fixed header identifier. A null parameter skips all of this and only runs the base
        /// refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;

                _refreshMappingList = inputParameters["RefreshMappingList"] as Action<ChartMasterDetailResponseViewModel>;
                _cmhAccDesc = inputParameters["ChartMasterAccountDescription"] as string;

                GetOperatingCharts(inputParameters);

                PostingAccountDetail = _cmhAccId + " - " + _cmhAccDesc;

                EntityChartCodeLookup = new ChartLookupControlViewModel(NavigationContext, EntityChartSelected, AccountUsedBy.Account, ChartHeaderStatus.All);
                EntityChartCodeLookup.SelectedItem = new ChartLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                {
                    Identifier = _chhId,
                    Description = "EVRATO - ENTITY MASTER",
                });
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Works on backing fields, so no change notifications fire; each child is cleaned up
        /// before being dropped, and the callback and commands are cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            if (_operatingChartList != null)
            {
                _operatingChartList.Cleanup();
                _operatingChartList = null;
            }

            if (_entityChartCodeLookup != null)
            {
                _entityChartCodeLookup.Cleanup();
                _entityChartCodeLookup = null;
            }

            _refreshMappingList = null;
            _searchCommand = null;
            _addCommand = null;

            base.Cleanup();
        }
        #endregion

    }
}
