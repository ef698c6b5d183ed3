/*
 * Backs the detail pane of the crew payment enquiry screen. Refresh receives the item picked in
 * the side list, and the SelectedVessel setter derives the vessel name and company id from its
 * display text. For item types other than fleet, group, vessel, office or company, Refresh also
 * starts an unawaited load of the accounting company keyed by the item's CoyId identifier. Once
 * the preview arrives, UpdateValues turns it into the KPI colour, title, display string and status
 * text. Two sub-tabs, one by payee and one by pay run, form the child collection.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry.CrewPaymentEnquiry
{
    public class CrewPaymentEnquiryDetailViewModel : DetailViewModel
    {
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private AcccompanyEntity _accountingCompany;
        private String _accountingCompanyId;
        private String _headerTitle;
        private String _vesselName;
        private BaseScrollItem<UserMenuItem> _selectedVessel;
        private Boolean _headerIsVisible;
        /// <summary>
        /// Preview returned by GetBaseParameter; every value that UpdateValues derives is read from
        /// it.
        /// </summary>
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        private KPI _accountingCompanyManagement;
        private String _accountingCompanyTitle;
        private String _accountingCompanyDisplay;
        private String _statusId;
        private RelayCommand _navigateVesselCommand;

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get => _accountingCompanyDetail;
            set => Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
        }

        public AcccompanyEntity AccountingCompany
        {
            get => _accountingCompany;
            set => Set(() => AccountingCompany, ref _accountingCompany, value);
        }

        public String AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public String HeaderTitle
        {
            get => _headerTitle;
            set => Set(() => HeaderTitle, ref _headerTitle, value);
        }
        public String VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }
        public BaseScrollItem<UserMenuItem> SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                // AccountingCompanyId is cleared first so an item without a hyphen leaves no id
                // from an earlier selection, while VesselName is only written when a hyphen is
                // found.
                AccountingCompanyId = null;
                if (value?.Entity?.DisplayText != null)
                {
                    // Splits at the first hyphen. For "Aurora - 1234" the index is 7, so the id
                    // becomes "1234" after trimming and VesselName becomes Substring(0, 6), which
                    // is "Aurora"; the character just before the hyphen is dropped.
                    var selectedCompanyId = value.Entity.DisplayText.IndexOf("-");
                    if (selectedCompanyId > -1)
                    {
                        AccountingCompanyId = value.Entity.DisplayText.Substring(selectedCompanyId + 1);
                        if (!String.IsNullOrEmpty(AccountingCompanyId))
                        {
                            AccountingCompanyId = AccountingCompanyId.Trim();
                        }

                        VesselName = value.Entity.DisplayText;
                        VesselName = VesselName.Substring(0, selectedCompanyId - 1);
                        if (!String.IsNullOrEmpty(VesselName))
                        {
                            VesselName = VesselName.Trim();
                        }
                    }
                }
                // Stored last, so listeners notified of SelectedVessel see the id and name already
                // derived.
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public Boolean HeaderIsVisible
        {
            get => _headerIsVisible;
            set => Set(() => HeaderIsVisible, ref _headerIsVisible, value);
        }

        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get => _baseParameter;
            set => Set(() => BaseParameter, ref _baseParameter, value);
        }
        public KPI AccountingCompanyManagement
        {
            get => _accountingCompanyManagement;
            set => Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
        }

        public String AccountingCompanyTitle
        {
            get => _accountingCompanyTitle;
            set => Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
        }

        public String AccountingCompanyDisplay
        {
            get => _accountingCompanyDisplay;
            set => Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
        }

        public String StatusId
        {
            get => _statusId;
            set => Set(() => StatusId, ref _statusId, value);
        }

        /// <summary>
        /// Created lazily on first access and then reused; Cleanup nulls the field, so a later
        /// access builds a new command.
        /// </summary>
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        public CrewPaymentEnquiryDetailViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public CrewPaymentEnquiryDetailViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            // This constructor is used for design purposes only, some logic that requires parent context won't run.
            if (base.IsInDesignMode)
            {
                InitialiseItems();
            }
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // The by-payee tab starts selected; the by-pay-run tab is the second child.
            return new TabCollectionViewModel(NavigationContext, new CrewByPayeeSubTabViewModel(NavigationContext) { IsSelected = true }, new CrewByPayRunSubTabViewModel(NavigationContext));
        }

        public override void Refresh(Object parameter)
        {
            // A null parameter leaves the pane untouched.
            if (parameter != null)
            {
                SelectedVessel = parameter as BaseScrollItem<UserMenuItem>;
                // Only folder items show the header; the same flag decides in
                // SelectedAccountingCompanyChanged whether the additional company info is fetched.
                HeaderIsVisible = SelectedVessel != null && SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.Folder;

                // Reduced, the test sends null, fleet, group, vessel, office and company items to
                // base.Refresh(null); any other type, such as a folder, goes to the else branch.
                if (SelectedVessel == null || !(SelectedVessel.Entity.UserMenuItemType != UserMenuItemType.Fleet && SelectedVessel.Entity.UserMenuItemType != UserMenuItemType.Group && SelectedVessel.Entity.UserMenuItemType != UserMenuItemType.Vessel && SelectedVessel.Entity.UserMenuItemType != UserMenuItemType.Office) || SelectedVessel.Entity.UserMenuItemType == UserMenuItemType.Company)
                {
                    base.Refresh(null);
                }
                else
                {

                    HeaderTitle = SelectedVessel.Entity.DisplayText;
                    if (string.IsNullOrEmpty(HeaderTitle))
                    {
                        // Falls back to the enum description when the item has no display text.
                        HeaderTitle = EnumsHelper.GetDescription(SelectedVessel.Entity.UserMenuItemType);
                    }
                    AccountingCompanyMenuItem accountingCompanyMenuItem = new AccountingCompanyMenuItem(null, SelectedVessel.Entity, HeaderTitle, false);
                    if (SelectedVessel != null && SelectedVessel.Entity != null &&
                       SelectedVessel.Entity.OtherIdentifiers != null && SelectedVessel.Entity.OtherIdentifiers.Any())
                    {

                        // The CoyId entry of OtherIdentifiers carries the company id; if it is
                        // absent, the call receives null and only clears AccountingCompany. The
                        // async void call is not awaited, so base.Refresh below runs before the
                        // company data arrives.
                        SelectedAccountingCompanyChanged(SelectedVessel.Entity.OtherIdentifiers.Where(x => x.Key == "CoyId").Select(x => x.Value).FirstOrDefault()?.ToString());

                    }

                    base.Refresh(accountingCompanyMenuItem);

                }
            }
        }


        /// <summary>
        /// Loads the company preview under a fresh cancellation token, plus the additional info for
        /// folder items, and then recomputes the derived display values.
        /// </summary>
        private async void SelectedAccountingCompanyChanged(String coyId)
        {

            if (coyId == null)
            {
                AccountingCompany = null;
                // No need to process any further if the value is null...
                return;
            }

            // Releasing the previous token before creating a new one ties this load to its own
            // token rather than to one shared with an earlier selection.
            base.ReleaseCurrentCancelationToken();
            var cancelToken = base.CreateCurrentCancelationToken();
            // The busy counter is raised before the try so the finally block always balances it,
            // including on cancellation.
            AddIsBusy();
            try
            {
                if (HeaderIsVisible)
                {
                    // Both requests run in parallel; each swallows its own cancellation, so
                    // WhenAll completes normally when cancelled.
                    await Task.WhenAll(GetBaseParameter(coyId, cancelToken), GetAccountCompanyAdditionalInfo(coyId, cancelToken));
                }
                else
                {
                    await GetBaseParameter(coyId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // UpdateValues dereferences BaseParameter, hence the null check.
            if (BaseParameter != null)
            {
                UpdateValues();
            }
        }

        private void UpdateValues()
        {
            // Maps the status key to a KPI: Overdue gives Red, OverdueAndReadyForPayment gives
            // RedReadyForPayment, StatementOverdue gives Amber, and any other value, null
            // included, gives Green.
            AccountingCompanyManagement = BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Overdue)
                ? KPI.Red
                : BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.OverdueAndReadyForPayment)
                    ? KPI.RedReadyForPayment
                    : BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.StatementOverdue)
                        ? KPI.Amber
                        : KPI.Green;

            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;

            // With id "1234" and a multi-vessel company this yields "1234 - Multi vessel"; with a
            // null id or an empty title it is just the id.
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !String.IsNullOrEmpty(AccountingCompanyTitle) ? $"{BaseParameter.AccountingCompanyId} - {AccountingCompanyTitle}" : BaseParameter.AccountingCompanyId;

            // Converts the status key to its AccountingCompanyDisplayStatus member name, parses it
            // into the enum and shows that member's description; a null or empty key shows an
            // empty string.
            StatusId = !String.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId)
                    ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
        }

        private void NavigateVessel()
        {
            if (_selectedVessel != null && _selectedVessel.Entity != null)
            {
                // Navigates by the item's Identifier, not by the company id parsed from its
                // display text.
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_selectedVessel.Entity.Identifier);
            }
        }
        private async Task GetBaseParameter(String coyId, CancellationToken token)
        {
            try
            {
                IAccountsServiceCoreAPI apiManager = VMService.DataService.AccountsServiceCoreAPI;
                // Assigning BaseParameter here raises its change notification as soon as the
                // response arrives.
                BaseParameter = await apiManager.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest
                {
                    AccountingCompanyId = coyId
                }, token);
            }
            catch (OperationCanceledException) { }

        }
        private async Task GetAccountCompanyAdditionalInfo(String coyId, CancellationToken token)
        {
            Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException) { }
            // AccountingCompanyDetail is only replaced when a response arrived; a cancelled or
            // empty result keeps the previous one.
            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext);
            }
        }

        public override void Cleanup()
        {
            // Child view models are cleaned up before their references are dropped.
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            // Fields are cleared directly, bypassing Set, so no change notifications are raised
            // during teardown.
            _baseParameter = null;
            _accountingCompany = null;
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
