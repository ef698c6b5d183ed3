/*
 * Drives the detail pane of the consolidated receivables screen for one accounting company
 * wrapper. Refresh loads the wrapper's extra info, its company details and the company's
 * accounting record in parallel, marking the view busy, and then calls the base refresh with the
 * same parameter. The tab collection holds an outstanding-invoices tab, selected first, and a
 * matched-invoices tab. Both tabs get RefreshTabs as a callback, so they can re-run the base
 * refresh without reloading company data. NavigateVesselCommand opens the vessel for the current
 * wrapper, and Cleanup drops the loaded record and the command before base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Agency;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Documents;
using EvraTo.Framework.Common.Module.ViewModel.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.Unpaid;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.MatchPayment;
using EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated
{
    public class AccReceivableConsolidatedStartItemViewModel : DetailViewModel<Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel>
    {
        #region public Properties
        /// <summary>
        /// Holds the record loaded by GetAccountCompanyDetail. It is null while a load is running
        /// and stays null if that load is cancelled.
        /// </summary>
        private AccountingCompanyPreview _baseParameter;
        public AccountingCompanyPreview BaseParameter
        {
            get { return _baseParameter; }
            set
            {
                Set(() => BaseParameter, ref _baseParameter, value);
            }
        }
        private bool _isViewEditable;
        public bool IsViewEditable
        {
            get { return _isViewEditable; }
            set
            {
                Set(() => IsViewEditable, ref _isViewEditable, value);
            }
        }
        /// <summary>
        /// Set in Refresh before the loads start. GetAccountCompanyDetail builds its request from
        /// this field, so the field must already hold the id when that method is called.
        /// </summary>
        private string _accountingCompanyId;
        #endregion

        #region Public Methods

        public AccReceivableConsolidatedStartItemViewModel(INavigationContext context) : base(context)
        {

        }

        #endregion
        protected override INavigationChildCollection InitialiseItems()
        {
            return new TabCollectionViewModel(NavigationContext,
                             new NSOutstandingInvoicesTabViewModel(NavigationContext, false, true, true, RefreshTabs) { IsSelected = true },
                             new NSARMatchedInvoicesTabViewModel(NavigationContext, RefreshTabs));
        }



        /// <summary>
        /// Loading happens only for a wrapper with a non-null Entity; any other parameter,
        /// including null, goes straight to base.Refresh. Because base.Refresh follows the await,
        /// tabs refresh only after all three loads finish.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel viewModel && viewModel.Entity != null)
                {

                    _accountingCompanyId = viewModel.AccountingCompanyId;

                    // The token is passed to the two loads that accept one;
                    // GetAccountCompanyAdditionalInfo runs without it.
                    var token = GetCurrentCancellationToken();

                    AddIsBusy();
                    await Task.WhenAll(viewModel.GetAccountCompanyAdditionalInfo(),
                        viewModel.ShowCoyDetails(_accountingCompanyId, token),
                        GetAccountCompanyDetail(_accountingCompanyId, token));
                    RemoveIsBusy();
                }
            }
            base.Refresh(parameter);

        }
        public async Task GetAccountCompanyDetail(string coyId,System.Threading.CancellationToken cancellationToken)
        {
            // Cleared first so bindings do not keep showing the previous company while the new one
            // loads.
            BaseParameter = null;

            AddIsBusy();
            try
            {
                BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = _accountingCompanyId,IsCalledFromAP = false }, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //Ignore Cancel
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Calls base.Refresh directly, skipping this class's override. The tabs reload with the
        /// current Parameter while BaseParameter and the wrapper data stay as loaded.
        /// </summary>
        public void RefreshTabs()
        {
            base.Refresh(Parameter);
        }
        #region Commnds

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand =
                    new RelayCommand(NavigateVessel));
            }
        }

        private void NavigateVessel()
        {
            // Does nothing unless Parameter is a wrapper and its VesselId is set.
            if (Parameter is Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel accountingCompanyPreview)
            {
                if (accountingCompanyPreview.VesselId != null)
                {
                    VMService.ModuleNavigationService.Vessel.VesselNavigateItem(accountingCompanyPreview.VesselId, false, false);
                }
            }
        }



        #endregion
        #region Cleanup
        /// <summary>
        /// Clears the backing field directly, so no property change is raised for BaseParameter.
        /// The lazily built command is dropped and will be rebuilt if it is read again.
        /// </summary>
        public override void Cleanup()
        {
            if (_baseParameter != null)
            {
                _baseParameter = null;
            }
           
            _navigateVesselCommand = null;
            base.Cleanup();
        }
        #endregion


    }
}
