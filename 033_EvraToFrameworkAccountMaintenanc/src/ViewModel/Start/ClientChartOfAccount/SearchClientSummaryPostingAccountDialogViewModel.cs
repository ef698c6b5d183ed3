/*
 * Lets a user pick a client chart account from a lookup that is filtered by a chart header id, and
 * passes the choice to the parent navigation context through the default messenger. Refresh reads
 * the header id from its parameter and rebuilds the lookup, so it must run before anything can be
 * selected. Picking an item in the lookup re-checks whether the select command may run. Running
 * the command closes the dialog and then broadcasts the selection in three forms.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class SearchClientSummaryPostingAccountDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Header id used as the lookup filter. It stays null until Refresh receives a dictionary.
        /// </summary>
        private string _clientChartHeaderId;
        private ClientChartDetailAccountLookupControlViewModel _summaryPostingAccountLookup;
        private RelayCommand _selectCommand;

        /// <summary>
        ///   The Description lookup for account.
        /// </summary>
        public ClientChartDetailAccountLookupControlViewModel SummaryPostingAccountLookup
        {
            get { return _summaryPostingAccountLookup; }
            set { Set(() => SummaryPostingAccountLookup, ref _summaryPostingAccountLookup, value); }
        }

        /// <summary>
        /// The command for Selection of Account
        /// </summary>
        public RelayCommand SelectCommand
        {
            get
            {
                // Created on first read. Cleanup clears it, so a later read builds a new one.
                return _selectCommand ??
                       (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }

        public SearchClientSummaryPostingAccountDialogViewModel()
            : base("Search Account", "Search Account", (BaseIconViewModel)null)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Call this method will select the Summary Posting Acc id and 
        /// send it to the selected grid
        /// </summary>
        public void Select()
        {

            // The dialog closes first. Then three messages go to the parent context's ID: the raw
            // selected item (possibly null), a chart detail and a report definition detail.
            // Without a selection, the last two are sent with default values.
            Close();

            var selectedChartDetailClient = new ChartDetailResponseCommonViewModel();
            var generalLedgerDetail = new GeneralLedgerReportDefinitionDetailViewModel(new GeneralLedgerReportDefinitionDetail(), NavigationContext, false);
            Messenger.Default.Send(SummaryPostingAccountLookup.SelectedItem, NavigationContext.ParentNavigationContext.ID);
            if (SummaryPostingAccountLookup.SelectedItem != null)
            {
                selectedChartDetailClient.AccountCode = SummaryPostingAccountLookup.SelectedItem.AccountId;
                selectedChartDetailClient.Description = SummaryPostingAccountLookup.SelectedItem.ClientChartDescription;
                selectedChartDetailClient.ChdParent = SummaryPostingAccountLookup.SelectedItem.ClientChartParentId;
                // Any posting code other than "P" marks a summary account. "P" gives false,
                // Convert.ToInt32 gives 0 and the result is false; any other code gives true, then
                // 1, then true.
                selectedChartDetailClient.IsSummaryAccount = Convert.ToInt32((SummaryPostingAccountLookup.SelectedItem.ClientChartPosting == "P"? false : true)) == 0 ? false : true; ;
                generalLedgerDetail.Entity.AccountId = SummaryPostingAccountLookup.SelectedItem.AccountId;
            }
            Messenger.Default.Send(selectedChartDetailClient, NavigationContext.ParentNavigationContext.ID);
            Messenger.Default.Send(generalLedgerDetail, NavigationContext.ParentNavigationContext.ID);
        }

        public void BindLookControls()
        {
            // Each call replaces the lookup, so every Refresh rebuilds it with the current header
            // id.
            SummaryPostingAccountLookup =
                new ClientChartDetailAccountLookupControlViewModel(NavigationContext, OnSummaryPostingAccountLookupSelected,
                  "ClientSummaryPostingAccountControlLookup");
            SummaryPostingAccountLookup.Filter = new ClientChartAccountDetailRequest { ClientChartHeaderId = _clientChartHeaderId,};
        }

        private void OnSummaryPostingAccountLookupSelected(ClientChartAccountDetailResponseViewModel obj)
        {
            // Notifies only when the command already exists, since reading SelectCommand here
            // would create it.
            if (_selectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSelect()
        {
            // Selection needs a chosen item whose AccountId is not blank.
            return SummaryPostingAccountLookup != null && SummaryPostingAccountLookup.SelectedItem != null &&
                   !string.IsNullOrWhiteSpace(SummaryPostingAccountLookup.SelectedItem.AccountId);
        }

        protected override void Refresh(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                // The dictionary must hold this key, or the lookup throws. A parameter that is not
                // a dictionary keeps the previous id.
                _clientChartHeaderId = param["Client Chart Header Id"].ToString();
            }
            BindLookControls();
        }

        public override void Cleanup()
        {
            // Cleans up the lookup and drops the command before the base cleanup runs.
            if (_summaryPostingAccountLookup != null)
            {
                _summaryPostingAccountLookup.Cleanup();
                _summaryPostingAccountLookup = null;
            }

            _selectCommand = null;

            base.Cleanup();
        }
    }
}
