/*
 * Detail pane for one accounting company, showing a bank detail tab and a log tab, with a command
 * to navigate to the linked vessel. The VesselEntityType given to the constructor sets IsVessel.
 * IsVessel is passed to the bank detail tab and also decides whether Refresh first loads the
 * company's additional info from the accounts service. NavigateVessel reads an
 * AccountingCompanyPreviewWrapperViewModel from Parameter to get its VesselId.
 */
#region NameSpaces

using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail
{
    public class VesselCompanyBankDetailItemViewModel: DetailViewModel
    {
        #region Private


        /// <summary>
        /// Built from the fetched additional info. It is left unchanged when the fetch returns
        /// nothing or is cancelled.
        /// </summary>
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;

        private bool _isVessel;
        #endregion

        #region Public

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get => _accountingCompanyDetail;
            set => Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
        }

    
        public bool IsVessel
        {
            get => _isVessel;
            set => Set(() => IsVessel, ref _isVessel, value);
        }

        private RelayCommand _navigateVesselCommand;

        public RelayCommand NavigateVesselCommand =>
            _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Company maps to IsVessel = true and Vessel maps to false. Any other value leaves the
        /// default of false.
        /// </summary>
        public VesselCompanyBankDetailItemViewModel(INavigationContext navigationContext, VesselEntityType type) : base(navigationContext)
        {
            switch (type)
            {
                case VesselEntityType.Vessel:
                    IsVessel = false;
                    break;
                case VesselEntityType.Company:
                    IsVessel = true;
                    break;
            }
        }

#pragma warning disable CS0618 // Property is obsolete
        public VesselCompanyBankDetailItemViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Builds two tabs: the bank detail tab receives IsVessel and starts selected, and the log
        /// tab follows.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            var companyBankDetailTabViewModel = new CompanyBankDetailTabViewModel(NavigationContext, IsVessel) { IsSelected = true };
            var companyBankLogTabViewModel = new CompanyBankLogTabViewModel(NavigationContext);

            return new TabCollectionViewModel(NavigationContext, companyBankDetailTabViewModel, companyBankLogTabViewModel);
        }

        /// <summary>
        /// The fetch runs only when IsVessel is true, the parameter is a wrapper and its company id
        /// is non-blank. Because the fetch is awaited, base.Refresh runs only after it finishes.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            var wrapper = parameter as AccountingCompanyPreviewWrapperViewModel;
            if (IsVessel && wrapper != null && !string.IsNullOrWhiteSpace(wrapper.AccountingCompanyId))
            {
                await GetAccountCompanyAdditionalInfo(wrapper.AccountingCompanyId);
            }

            base.Refresh(parameter);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The finally block removes the busy marker on every outcome, including exceptions other
        /// than cancellation.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId)
        {
            //  Release the current token and create a new one
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();

            Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (System.OperationCanceledException)
            {
                //  User abort the retrieval operation.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }

        private void NavigateVessel()
        {
            // Navigation happens only when Parameter is such a wrapper with a non-null VesselId;
            // otherwise the command does nothing.
            if ((Parameter as AccountingCompanyPreviewWrapperViewModel) is {VesselId: not null} viewModel)
            {
               VMService.ModuleNavigationService.Vessel.VesselNavigateItem(viewModel.VesselId);
            }
        }
        /// <summary>
        /// The company detail is cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _navigateVesselCommand = null;
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
