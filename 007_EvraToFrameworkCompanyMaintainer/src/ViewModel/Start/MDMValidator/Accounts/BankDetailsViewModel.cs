/*
 * Loads the bank accounts of one company under vetting and lets the user navigate from them. A row
 * can open its IBAN request history, and the selected account can open in a read-only view or in
 * its change history. Refresh stores the company id from the wrapper and fetches the rows by
 * vetting request and company id. It then rebuilds BankDetails and hooks that collection's
 * selection event, so the View and Change History commands re-check whether they can run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.ShipsureMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts
{
    public class BankDetailsViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        /// <summary>
        /// Company id from the last Refresh, reused by the view and change-history navigations; it
        /// is empty when the wrapper had no entity.
        /// </summary>
        private string _companyId;
        private SpecialisedObservableCollection<VixAccountDetailsViewModel> _bankDetails;

        public SpecialisedObservableCollection<VixAccountDetailsViewModel> BankDetails
        {
            get { return _bankDetails; }
            set { Set(() => BankDetails, ref _bankDetails, value); }
        }
        private RelayCommand<VixAccountDetailsViewModel> _openIBanCommand;

        /// <summary>
        /// Created on first read; Cleanup nulls the field, so a read after Cleanup builds a fresh
        /// command.
        /// </summary>
        public RelayCommand<VixAccountDetailsViewModel> OpenIBanCommand =>
            _openIBanCommand ?? (_openIBanCommand = new RelayCommand<VixAccountDetailsViewModel>(OpenIBan));
        private RelayCommand _viewCommand;

        /// <summary>
        /// Enabled only for a selected row with a non-blank bank detail id; OnSelectedItemChanged
        /// makes the UI re-check this.
        /// </summary>
        public RelayCommand ViewCommand =>
            _viewCommand ?? (_viewCommand = new RelayCommand(ViewBankDetails, CanViewBankDetails));
        private RelayCommand _changeHistoryCommand;

        public RelayCommand ChangeHistoryCommand =>
            _changeHistoryCommand ?? (_changeHistoryCommand = new RelayCommand(NavigateChangeHistory, CanNavigateChangeHistory));

        public BankDetailsViewModel(INavigationContext navigationContext) : base(navigationContext, "BANK DETAILS")
        {
        }

        public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            if (parameter != null)
            {
                // Starts as an empty list, so if the service call throws, the finally block still
                // sees a non-null, empty result and leaves the tab with no rows.
                var result = new List<VixAccountDetails>();
                // An entity-less wrapper yields empty ids here rather than an exception.
                var vrId = parameter != null && parameter.Entity != null ? parameter.Entity.VettingRequestId : string.Empty;
                _companyId = parameter != null && parameter.Entity != null ? parameter.Entity.CmpId : string.Empty;
                // Any exception from the request is caught and dropped; the tab then shows no
                // rows.
                try
                {
                    BankAccountRequest request = new BankAccountRequest { VettingRequestId = vrId, CompanyId = _companyId };
                    result = await VMService.DataService.ShipsureMaintainerService.GetBankDetailsByCompanyId(request);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Clears the current collection first, so when no rows come back the old
                    // collection stays in place but empty.
                    BankDetails?.Clear();
                    if (result != null && result.Any())
                    {
                        // Each account is wrapped in a row view model together with group data
                        // built from its BankDetail; a new collection replaces the old one instead
                        // of being filled in place.
                        BankDetails = new SpecialisedObservableCollection<VixAccountDetailsViewModel>(
                       NavigationContext,
                       result.Select(x =>
                              new VixAccountDetailsViewModel(x, NavigationContext,
                                     new CompanyBankDetailGroupData(x.BankDetail))).ToList());
                        // Subscribed on the new collection so that its selection changes keep both
                        // commands current.
                        BankDetails.OnSelectedItemChanged += OnSelectedItemChanged;
                    }
                    // The selection is now gone or new after any reload, so both commands are told
                    // to re-check.
                    OnSelectedItemChanged(null);
                }
            }
        }

        public override void Initialise()
        {

        }

        /// <summary>
        /// Uses the row passed as the command parameter, not the selected row; a row without an
        /// IBAN request history id does nothing.
        /// </summary>
        private void OpenIBan(VixAccountDetailsViewModel details)
        {
            if (details?.BankDetail != null && !string.IsNullOrWhiteSpace(details.BankDetail.IBANRequestHistoryId))
            {
                VMService.ModuleNavigationService.Common.CompanyMaintainerNavigateBankDetailsIbanView(NavigationContext, details.BankDetail.IBANRequestHistoryId);
            }
        }

        /// <summary>
        /// Hands the selected account's ids, the stored company id and a View flag to the bank
        /// details view navigation as named parameters.
        /// </summary>
        private void ViewBankDetails()
        {
            if (CanViewBankDetails() && BankDetails.SelectedItem.Entity != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("View", true);
                parameters.Add("CompanyBankDetailId", BankDetails.SelectedItem.Entity.BankDetail.BankDetailId);
                parameters.Add("CompanyId", _companyId);
                parameters.Add("VettingRequestId", BankDetails.SelectedItem.Entity.VettingRequestId);
                parameters.Add("VixBankDetailId", BankDetails.SelectedItem.Entity.VixBankDetailId);
                VMService.ModuleNavigationService.Common.CompanyMaintainerNavigateViewBankDetailsView(NavigationContext, parameters);
            }
        }

        private bool CanViewBankDetails()
        {
            return BankDetails != null && BankDetails.SelectedItem != null &&
                   BankDetails.SelectedItem.Entity != null &&
                   BankDetails.SelectedItem.Entity.BankDetail != null &&
                   !string.IsNullOrWhiteSpace(BankDetails.SelectedItem.Entity.BankDetail.BankDetailId);
        }

        /// <summary>
        /// The selected item argument is unused; the null checks cover commands that have not been
        /// read yet.
        /// </summary>
        private void OnSelectedItemChanged(VixAccountDetailsViewModel selectedItem)
        {
            _viewCommand?.RaiseCanExecuteChanged();
            _changeHistoryCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Depends only on the entity's IsChangeHistory flag, not on a bank detail id.
        /// </summary>
        private bool CanNavigateChangeHistory()
        {
            return BankDetails != null && BankDetails.SelectedItem != null &&
                   BankDetails.SelectedItem.Entity != null &&
                   BankDetails.SelectedItem.Entity.IsChangeHistory;

        }

        private void NavigateChangeHistory()
        {
            if (CanNavigateChangeHistory() && BankDetails.SelectedItem.BankDetail != null)
            {
                VMService.ModuleNavigationService.Common
                    .CompanyMaintainerNavigateBankDetailsChangeHistoryView(NavigationContext,  _companyId,
                        BankDetails.SelectedItem.Entity.BankDetail.BankDetailId);
            }
        }

        /// <summary>
        /// Releases the collection and nulls the commands before the base cleanup; reading a
        /// command afterwards creates a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (BankDetails != null)
            {
                BankDetails.Cleanup();
                BankDetails = null;
            }

            _openIBanCommand = null;
            _viewCommand = null;
            _changeHistoryCommand = null;
            base.Cleanup();
        }
    }
}
