/*
 * Shows the validation errors of one settlement request. Refresh receives the request view model
 * passed in by the request dialog's validation command. It then loads that request's errors from
 * the accounts service by its SettlementRequestId and wraps each one for display. Cleanup clears
 * the list and cleans up the request it received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement
{
    public class SettlementValidationErrorsDialogViewModel : BaseNavigationViewModel
    {
        private List<SettlementValidationErrorsResponseWrapperViewModel> _settlementValidationList;
        public List<SettlementValidationErrorsResponseWrapperViewModel> SettlementValidationList
        {
            get { return _settlementValidationList; }
            set
            {
                Set(() => SettlementValidationList, ref _settlementValidationList, value);
            }
        }
        private InterCompanySettlementStatusResponseViewModel _settlementRequest;
        public InterCompanySettlementStatusResponseViewModel SettlementRequest
        {
            get { return _settlementRequest; }
            set
            {
                Set(() => SettlementRequest, ref _settlementRequest, value);
            }
        }
        public SettlementValidationErrorsDialogViewModel()
            : base("Settlement Errors", "Settlement Errors", null)
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// Any other parameter type, or null, leaves the current data in place. The base refresh
        /// runs only after the load finishes.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null && parameter is InterCompanySettlementStatusResponseViewModel)
            {
                SettlementRequest = (InterCompanySettlementStatusResponseViewModel)parameter;
                await GetSettlementValidationErrorList(SettlementRequest.SettlementRequestId);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// The old list is dropped before loading, so a failed, cancelled or empty fetch leaves
        /// SettlementValidationList null rather than stale.
        /// </summary>
        private async Task GetSettlementValidationErrorList(string icrId)
        {
            if (SettlementValidationList != null)
            {
                SettlementValidationList.Clear();
                SettlementValidationList = null;
            }
            ReleaseCurrentCancelationToken();
            var localToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The fresh token passed here lets a later reload release this request. Its
                // cancellation is caught below, and the busy mark is then released.
                var requestList = await VMService.DataService.AccountsServiceCoreAPI.GetSettlementValidationErrors(icrId, localToken);
                if (requestList != null && requestList.Any())
                {
                    SettlementValidationList = new List<SettlementValidationErrorsResponseWrapperViewModel>(requestList.Select(x => new SettlementValidationErrorsResponseWrapperViewModel(x, NavigationContext)));
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Besides the error list, this also runs Cleanup on the request view model received in
        /// Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (_settlementValidationList != null)
            {
                _settlementValidationList.Clear();
                _settlementValidationList = null;
            }
            if (_settlementRequest != null)
            {
                _settlementRequest.Cleanup();
                _settlementRequest = null;
            }
            base.Cleanup();
        }
    }
}
