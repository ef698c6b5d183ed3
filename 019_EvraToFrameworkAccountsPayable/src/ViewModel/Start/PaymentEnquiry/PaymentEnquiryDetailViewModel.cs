/*
 * Drives the detail pane of the payment enquiry screen. It turns a selected menu item into a
 * header, loads the accounting company's summary and, for account companies, its extra details. It
 * then hands a menu item to the base detail view, which fills the By Payee and By Pay Run tabs.
 * Refresh runs in one of two modes fixed at construction: a vessel mode fed by scroll items and an
 * entity mode fed by entity company filter items. Loading happens in
 * SelectedAccountingCompanyChanged, which cancels any earlier load, awaits the fetches and derives
 * the KPI colour, title, display text and status from BaseParameter.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.Paid.PaidSubTab;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.EntityFilters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Resource.Properties;
using Enums = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry
{
    public class PaymentEnquiryDetailViewModel : DetailViewModel
    {
        /// <summary>
        /// Fixed by the constructor; it picks which branch of Refresh runs and which parameter type
        /// that branch accepts.
        /// </summary>
        private bool _isEntity;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private AcccompanyEntity _accountingCompany;
        private string _accountingCompanyId;
        private string _headerTitle;
        private string _vesselName;
        private UserMenuItem _selectedVessel;
        private bool _headerIsVisible;
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        private KPI _accountingCompanyManagement;
        private string _accountingCompanyTitle;
        private string _accountingCompanyDisplay;
        private string _statusId;
        private SpecialisedObservableCollection<MenuItem> _viewActions;
        private RelayCommand _navigateVesselCommand;

        public bool IsEntity
        {
            get
            {
                return _isEntity;
            }
            set
            {
                Set(() => IsEntity, ref _isEntity, value);
            }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get
            {
                return _accountingCompanyDetail;
            }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }

        public AcccompanyEntity AccountingCompany
        {
            get
            {
                return _accountingCompany;
            }
            set
            {
                Set(() => AccountingCompany, ref _accountingCompany, value);
            }
        }

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        } 

        public string HeaderTitle
        {
            get
            {
                return _headerTitle;
            }
            set
            {
                Set(() => HeaderTitle, ref _headerTitle, value);
            }
        }

        public string VesselName
        {
            get
            {
                return _vesselName;
            }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            // The side effects run on every assignment, even when the value is unchanged, and
            // before the backing field is set. AccountingCompanyId is cleared first and rebuilt
            // only for account companies.
            set
            {
                AccountingCompanyId = null;
                if (value != null && value.DisplayText != null && value.UserMenuItemType == UserMenuItemType.AccountCompanies)
                {
                    // Account company text is split on its first dash. For "Sea Star - 1234" pos
                    // is 9, the id becomes "1234", and the name is the first 8 characters, "Sea
                    // Star", because the pos - 1 cut also drops the character before the dash.
                    // Text with no dash leaves the id null and the name unchanged.
                    var pos = value.DisplayText.IndexOf("-");
                    if (pos >= 0)
                    {
                        AccountingCompanyId = value.DisplayText.Substring(pos + 1);
                        if (!string.IsNullOrEmpty(AccountingCompanyId))
                        {
                            AccountingCompanyId = AccountingCompanyId.Trim();
                        }
                        VesselName = value.DisplayText;
                        VesselName = VesselName.Substring(0, pos - 1);
                        if (!string.IsNullOrEmpty(VesselName))
                        {
                            VesselName = VesselName.Trim();
                        }
                    }
                }
                else if (value != null && value.DisplayText != null)
                {
                    HeaderTitle = value.DisplayText;
                }
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public bool HeaderIsVisible
        {
            get
            {
                return _headerIsVisible;
            }
            set
            {
                Set(() => HeaderIsVisible, ref _headerIsVisible, value);
            }
        }

        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get
            {
                return _baseParameter;
            }
            set
            {
                Set(() => BaseParameter, ref _baseParameter, value);
            }
        }

        public KPI AccountingCompanyManagement
        {
            get
            {
                return _accountingCompanyManagement;
            }
            set
            {
                Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
            }
        }

        public string AccountingCompanyTitle
        {
            get
            {
                return _accountingCompanyTitle;
            }
            set
            {
                Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
            }
        }

        public string AccountingCompanyDisplay
        {
            get
            {
                return _accountingCompanyDisplay;
            }
            set
            {
                Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
            }
        }

        public string StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                Set(() => StatusId, ref _statusId, value);
            }
        }


        public SpecialisedObservableCollection<MenuItem> ViewActions
        {
            get
            {
                // Built on first read and reused until Cleanup clears the field.
                return _viewActions ?? (_viewActions = GetViewActions());
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        /// <summary>
        /// Runtime constructor; entity mode is on only for VesselEntityType.Entity, and every other
        /// type uses the vessel branch of Refresh.
        /// </summary>
        public PaymentEnquiryDetailViewModel(INavigationContext navigationContext, VesselEntityType type)
            : base(navigationContext)
        {
            _isEntity = (type == VesselEntityType.Entity);
        }

        /// <summary>
        /// Designer constructor on a design navigation context; InitialiseItems is called only in
        /// design mode and its result is not kept here.
        /// </summary>
        public PaymentEnquiryDetailViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                InitialiseItems();
            }
        }

        /// <summary>
        /// Tab set for the detail pane: By Payee starts selected, By Pay Run comes second.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new ByPayeeSubTabViewModel(NavigationContext){IsSelected = true},
                new ByPayRunSubTabViewModel(NavigationContext)
            });
        }

        public override void Refresh(object parameter)
        {
            // A null parameter leaves the view untouched in both modes.
            if (parameter != null)
            {
                if (!_isEntity)
                {
                    // Any other parameter type keeps the previously selected item and re-evaluates
                    // it below.
                    if (parameter is BaseScrollItem<UserMenuItem>)
                    {
                        var item = (BaseScrollItem<UserMenuItem>)parameter;
                        SelectedVessel = item.Entity;
                    }
                    // The company header is shown only for account companies, and this flag later
                    // decides whether the extra company details are fetched.
                    HeaderIsVisible = SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.AccountCompanies;
                    // Group-type selections have no single company, so the base view is refreshed
                    // with no menu item and no company load starts.
                    if (SelectedVessel != null &&
                        (SelectedVessel.UserMenuItemType == UserMenuItemType.VesselGroups ||
                         SelectedVessel.UserMenuItemType == UserMenuItemType.OwnedByUserGroup ||
                         SelectedVessel.UserMenuItemType == UserMenuItemType.ClientGroups ||
                         SelectedVessel.UserMenuItemType == UserMenuItemType.AccountCompanyGroups ||
                         SelectedVessel.UserMenuItemType == UserMenuItemType.VesselAccountTeam))
                    {
                        base.Refresh(null);
                    }
                    else
                    {
                        // Falls back to the item type's description when the display text is
                        // empty.
                        HeaderTitle = SelectedVessel.DisplayText;
                        if (string.IsNullOrEmpty(HeaderTitle))
                        {
                            HeaderTitle = SelectedVessel.UserMenuItemType.GetDescription();
                        }
                        // Read from the company currently held, so it stays false while none is
                        // loaded.
                        bool isManagement = false;
                        if (AccountingCompany != null)
                        {
                            isManagement = AccountingCompany.CoyCoyType == AccountingCompanyType.ManagementCompany;
                        }

                        var menu = new AccountingCompanyMenuItem(null, SelectedVessel, HeaderTitle, isManagement);
                        // The company is loaded from the "CoyId" identifier. If there is no such
                        // key, a null id is passed and the company is cleared.
                        if (SelectedVessel != null && SelectedVessel.OtherIdentifiers != null && SelectedVessel.OtherIdentifiers.Any())
                        {
                            SelectedAccountingCompanyChanged(SelectedVessel.OtherIdentifiers.Where(x => x.Key == "CoyId").Select(x => x.Value)
                                .FirstOrDefault()?.ToString());
                        }
                        // The company load is async void and not awaited, so the base refresh runs
                        // with the menu at once while company data arrives later.
                        base.Refresh(menu);
                    }
                }
                else
                {
                    // In entity mode only entity company filter items are handled; other parameter
                    // types are ignored, and the header shows only for entity companies.
                    if (parameter is EntityCompanyFilterItem)
                    {
                        var menuItem = (EntityCompanyFilterItem)parameter;
                        SelectedVessel = menuItem.Entity;
                        HeaderIsVisible = SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.EntityCompanies;
                        HeaderTitle = SelectedVessel.DisplayText;
                        // Entity companies are always passed as management companies, and the
                        // item's Identifier itself serves as the company id.
                        var menu = new AccountingCompanyMenuItem(null, SelectedVessel, HeaderTitle, true);
                        if (SelectedVessel != null && SelectedVessel.Identifier != null)
                        {
                            SelectedAccountingCompanyChanged(SelectedVessel.Identifier);
                        }
                        base.Refresh(menu);
                    }
                }
            }
        }

        /// <summary>
        /// Fire-and-forget loader called from Refresh. A null id clears AccountingCompany and
        /// returns without touching BaseParameter, the busy state or any running load.
        /// </summary>
        private async void SelectedAccountingCompanyChanged(string coyId)
        {
            if (coyId == null)
            {
                AccountingCompany = null;
                return;
            }
            // cancel and stop if there's something currently updating and create a new token
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            // The busy counter is raised here and lowered in finally, so it stays balanced whether
            // the fetches succeed, are cancelled or throw.
            AddIsBusy();
            try
            {
                // Both requests share one token, so a newer selection cancels them together; the
                // extra details are requested only while the account company header is shown.
                if (HeaderIsVisible)
                {
                    await Task.WhenAll(GetBaseParameter(coyId, cancelToken),
                        GetAccountCompanyAdditionalInfo(coyId, cancelToken));
                }
                else
                {
                    await GetBaseParameter(coyId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Values are derived only when BaseParameter holds a result; a null result leaves the
            // derived fields as they were.
            if (BaseParameter != null)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Needs a non-null BaseParameter. Maps the status key to a KPI colour: Active is green,
        /// Onboarding blue, Crisis red, Freeze orange and anything else Default. It then builds the
        /// title, display text and status label.
        /// </summary>
        private void UpdateValues()
        {
            AccountingCompanyManagement = BaseParameter.AccountingCompanyStatusId == Enums.GetKeyValue(AccountingCompanyStatus.Active)
                ? KPI.GoodGreen
                : BaseParameter.AccountingCompanyStatusId == Enums.GetKeyValue(AccountingCompanyStatus.Onboarding)
                ? KPI.GoodBlue
                : BaseParameter.AccountingCompanyStatusId == Enums.GetKeyValue(AccountingCompanyStatus.Crisis)
                ? KPI.BadRed
                : BaseParameter.AccountingCompanyStatusId == Enums.GetKeyValue(AccountingCompanyStatus.Freeze)
                ? KPI.FairOrange
                : KPI.Default;

            // Multi-vessel companies show a fixed label instead of a vessel name.
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;
            // With id "1234" and vessel "Sea Star" this gives "1234 - Sea Star"; an empty title
            // leaves just the id.
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle)
                            ? $"{BaseParameter.AccountingCompanyId} - {AccountingCompanyTitle}"
                            : BaseParameter.AccountingCompanyId;

            // The status key is mapped to an AccountingCompanyDisplayStatus member name, parsed
            // and shown by its description; an empty key gives an empty string.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription(
                    (AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus),
                        Enums.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus),
                            BaseParameter.AccountingCompanyStatusId))) : "";
        }

        /// <summary>
        /// Navigates by the selected item's Identifier, not by the parsed AccountingCompanyId, and
        /// does nothing when no item is selected.
        /// </summary>
        private void NavigateVessel()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_selectedVessel.Identifier,false,false);
            }
        }

        /// <summary>
        /// Builds the single toolbar action shown on the detail view; the ViewActions getter calls
        /// it once.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetViewActions()
        {
            var items = new SpecialisedObservableCollection<MenuItem>();

            items.Add(new MenuItem
            {
                Command = new RelayCommand(AccountPayable),
                Label = "Account Payable",
                ToolTip = "Account Payable",
                DisplaySize = DisplaySize.Medium,
                Icon = "AccountsPayableGeometry"
            });
            return items;
        }

        private void AccountPayable()
        {
            // Called with an empty string rather than the selected company id.
            VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(string.Empty);
        }


        /// <summary>
        /// Cancellation is swallowed here, so Task.WhenAll in the caller does not fault, and
        /// BaseParameter keeps whatever value it held before.
        /// </summary>
        private async Task GetBaseParameter(string coyId, CancellationToken token)
        {
            try
            {
                BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new EvraTo.Framework.Common.Model.Finance.GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = coyId}, token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// The detail view model is replaced only when the service returns an entity; a null or
        /// cancelled result keeps the previous one.
        /// </summary>
        private async Task GetAccountCompanyAdditionalInfo(string coyId, CancellationToken token)
        {
            EvraTo.Contracts.Custom.Accounts.AccountingCompanyDetail entity = null;
            try
            {
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (entity != null)
            {
                AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity,NavigationContext);
            }
        }
     
        /// <summary>
        /// Drops held references and lets the company detail and action collection clean themselves
        /// up. It also clears the command, so the lazy getters would rebuild both; base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_baseParameter != null)
            {
                _baseParameter = null;
            }
            if (_accountingCompany != null)
            {
                _accountingCompany = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }
            if (_viewActions != null)
            {
                _viewActions.Cleanup();
                _viewActions = null;
            }
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
