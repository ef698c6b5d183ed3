/*
 * Loads the group's inter-company totals for a cut-off date and lets the user open the balances
 * dialog for one company row. SearchCommand calls the accounts service and replaces
 * GroupInterCompanyTotals with a freshly wrapped collection. The selection hook on that collection
 * drives BalancesCommand, which passes the date and the chosen row to the dialog. Command
 * enablement follows state: a date change refreshes SearchCommand, and a row selection refreshes
 * BalancesCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.InterCompanySettlement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    /// <summary>
    /// The group's inter-company balances at a cut-off date, one row a company; the picked row's
    /// balances with the other companies open in the balances dialog.
    /// </summary>
    public class InterCompanySettlementControlViewModel : BaseViewModel
    {
        #region Fields

        private readonly bool _showOnlyAssignCoyData;
        /// <summary>
        /// Defaults to today, so a search can run as soon as the screen opens.
        /// </summary>
        private DateTime? _cutOffDate = DateTime.Today;
        private SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel> _groupInterCompanyTotals;
        private RelayCommand _searchCommand;
        private RelayCommand _balancesCommand;

        #endregion

        #region Constructor

        /// <summary>
        /// showOnlyAssignCoyData limits the totals to the companies assigned to the user.
        /// </summary>
        public InterCompanySettlementControlViewModel(INavigationContext navigationContext, bool showOnlyAssignCoyData)
            : base(navigationContext)
        {
            _showOnlyAssignCoyData = showOnlyAssignCoyData;
        }

        #endregion

        #region Properties

        public DateTime? CutOffDate
        {
            get { return _cutOffDate; }
            set
            {
                // CanExecuteChanged is raised only when Set reports a real change, so clearing the
                // date disables searching.
                if (Set(() => CutOffDate, ref _cutOffDate, value))
                {
                    SearchCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The totals of each company of the group.
        /// </summary>
        public SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel> GroupInterCompanyTotals
        {
            get { return _groupInterCompanyTotals; }
            set { Set(() => GroupInterCompanyTotals, ref _groupInterCompanyTotals, value); }
        }

        /// <summary>
        /// Created on first use; it stays disabled with no date or while a call is in flight.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, () => CutOffDate.HasValue && !IsBusy));

        /// <summary>
        /// The null-conditional keeps it disabled before the first search, when no collection
        /// exists yet.
        /// </summary>
        public RelayCommand BalancesCommand => _balancesCommand ?? (_balancesCommand = new RelayCommand(ShowBalances, () => GroupInterCompanyTotals?.SelectedItem != null));

        #endregion

        #region Methods

        private async void Search()
        {
            List<InterCompanyTotalsResponse> result = null;
            // The busy count is raised before the call, and the finally block lowers it again on
            // success, cancellation or any other exit.
            AddIsBusy();
            try
            {
                // CutOffDate.Value cannot be null here because SearchCommand requires HasValue;
                // .Date drops any time part.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetGroupInterCompanyTotals(new GetGroupInterCompanyTotalsRequest { CutOffDate = CutOffDate.Value.Date, ShowOnlyAssignCoyData = _showOnlyAssignCoyData }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled call leaves result null, so the grid is replaced with an empty list and
            // earlier rows disappear.
            GroupInterCompanyTotals = new SpecialisedObservableCollection<InterCompanyTotalsResponseWrapperViewModel>(NavigationContext, (result ?? new List<InterCompanyTotalsResponse>()).Select(x => new InterCompanyTotalsResponseWrapperViewModel(x, NavigationContext)));
            // The hook must be attached again after every search because the collection is a new
            // object each time; otherwise selecting a row would never enable Balances.
            GroupInterCompanyTotals.OnSelectedItemChanged = x => BalancesCommand.RaiseCanExecuteChanged();
        }

        private void ShowBalances()
        {
            var parameters = new Dictionary<string, object>
            {
                { "CutOffDate", CutOffDate },
                { "SeletedSettlementCompanyDetails", GroupInterCompanyTotals.SelectedItem },
            };
            // Opens the dialog in the AccountMaintenance module, passing the two values by key.
            ServiceLocator.Current.GetInstance<INavigationService>().NavigateDialog("AccountMaintenance", "BalancesSelectedCompanyDialogView", NavigationContext, parameters);
        }

        public override void Cleanup()
        {
            // The collection is cleaned up and dropped before the base cleanup runs.
            GroupInterCompanyTotals?.Cleanup();
            GroupInterCompanyTotals = null;
            base.Cleanup();
        }

        #endregion
    }
}
