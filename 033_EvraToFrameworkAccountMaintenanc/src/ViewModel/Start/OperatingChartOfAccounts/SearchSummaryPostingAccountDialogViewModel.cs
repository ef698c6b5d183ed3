/*
 * Lets the user pick a summary or posting account from one chart header's account lookup and hands
 * the choice to the parent screen. Refresh takes the "Chart Header Id" from the navigation
 * dictionary and calls BindLookControls, which builds a new lookup filtered to that header and to
 * active accounts. IsShowInactiveAccounts changes that filter and reloads the lookup. Select
 * closes the dialog and sends three messages to the parent navigation context ID, one of them
 * carrying the raw selected item.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class SearchSummaryPostingAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private ChartDetailAccountLookupControlViewModel _summaryPostingAccountLookup;
        private string _chartHeaderId;
        private bool _isShowInactiveAccounts;
        #endregion

        #region properties
        public ChartDetailAccountLookupControlViewModel SummaryPostingAccountLookup
        {
            get { return _summaryPostingAccountLookup; }
            set { Set(() => SummaryPostingAccountLookup, ref _summaryPostingAccountLookup, value); }
        }

        public bool IsShowInactiveAccounts
        {
            get { return _isShowInactiveAccounts; }
            // Reacts only when the value actually changes, which is when Set returns true. Before
            // Refresh has built the lookup, a change only stores the flag.
            set
            {
                if (Set(() => IsShowInactiveAccounts, ref _isShowInactiveAccounts, value))
                {
                    if (SummaryPostingAccountLookup != null && SummaryPostingAccountLookup.Filter != null)
                    {
                        // Showing inactive accounts means not limiting the fetch to active ones,
                        // so the filter flag is the inverse.
                        SummaryPostingAccountLookup.Filter.FetchOnlyActiveAccounts = !IsShowInactiveAccounts;
                        SummaryPostingAccountLookup.Refresh();
                    }
                }
            }
        }
        #endregion

        #region Command properties
        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select)); }
        }
        #endregion

        #region Intialization
        /// <summary>
        /// Initializes new instance of SearchSummaryPostingAccountDialogViewModel class
        /// </summary>
        public SearchSummaryPostingAccountDialogViewModel() : base("Search Account", "Search Account", null)
        {
        }

        /// <summary>
        /// select the Posting Account.
        /// </summary>
        public void Select()
        {
            // The dialog closes first, and the messages below are sent afterwards. All three are
            // sent even with no selection: the first then carries null, and the other two carry
            // empty objects.
            base.Close();
            ChartDetailResponseCommonViewModel chartDetailResponseCommon = new ChartDetailResponseCommonViewModel();
            // The detail is built with a new, empty definition entity; only its AccountId is
            // filled, and only when an account is selected.
            GeneralLedgerReportDefinitionDetailViewModel generalLedgerReportDefinitionDetail = new EvraTo.Framework.Common.Module.ViewModelBase.GeneralLedgerReportDefinitionDetailViewModel(new EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetail(), this.NavigationContext, false);
            Messenger.Default.Send<ChartAccountDetailResponseViewModel>(SummaryPostingAccountLookup.SelectedItem, this.NavigationContext.ParentNavigationContext.ID);
            if (SummaryPostingAccountLookup.SelectedItem != null)
            {
                chartDetailResponseCommon.AccountCode = SummaryPostingAccountLookup.SelectedItem.AccountId;
                chartDetailResponseCommon.Description = SummaryPostingAccountLookup.SelectedItem.ChartDescription;
                chartDetailResponseCommon.ChdParent = SummaryPostingAccountLookup.SelectedItem.ChartDetailParentId;
                // A ChartPosting of "P" marks a posting account (false). Any other value, null
                // included, marks a summary account (true).
                chartDetailResponseCommon.IsSummaryAccount = SummaryPostingAccountLookup.SelectedItem.ChartPosting == "P" ? false : true;
                generalLedgerReportDefinitionDetail.Entity.AccountId = SummaryPostingAccountLookup.SelectedItem.AccountId;
            }
            Messenger.Default.Send<ChartDetailResponseCommonViewModel>(chartDetailResponseCommon, this.NavigationContext.ParentNavigationContext.ID);
            Messenger.Default.Send<GeneralLedgerReportDefinitionDetailViewModel>(generalLedgerReportDefinitionDetail, this.NavigationContext.ParentNavigationContext.ID);

        }

        /// <summary>
        /// Each call builds a new lookup, and its filter uses the chart header id held at that
        /// moment, so Refresh must set the id first.
        /// </summary>
        public void BindLookControls()
        {
            this.SummaryPostingAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, selectedItemChanged: null, lookupName: "SummaryPostingAccountControlLookup");
            this.SummaryPostingAccountLookup.Filter = new EvraTo.Contracts.Custom.Accounts.ChartAccountDetailRequest()
            {
                ChartHeaderId = _chartHeaderId,
                FetchOnlyActiveAccounts = true
            };

        }
        #endregion

        #region Refresh
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> dicParameter = parameter as Dictionary<string, object>;
            if (dicParameter != null)
            {
                // The key must be present, because the dictionary indexer throws
                // KeyNotFoundException otherwise.
                this._chartHeaderId = dicParameter["Chart Header Id"].ToString();
            }
            BindLookControls();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the lookup and drops the command before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_summaryPostingAccountLookup != null)
            {
                _summaryPostingAccountLookup.Cleanup();
                _summaryPostingAccountLookup = null;
            }
            this._selectCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
