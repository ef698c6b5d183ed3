/*
 * Lets the user pick a vessel and an account code and then list the suppliers linked to that pair.
 * Two lookup view models report their selections to callbacks. Those callbacks push the vessel id,
 * accounting company and account code into the account-code lookup and the
 * LinkedSupplierCollectionViewModel, then re-evaluate the search command. The search refreshes the
 * list only once both selections carry non-blank ids, and the reset command clears both lookups
 * and the list. Initialise builds these parts with empty filters, while design mode builds them
 * with sample selections and runs a search.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.LinkSupplier
{
    public class LinkSupplierViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Result list; its VesselId and AccountCode filters are written by the lookup callbacks.
        /// </summary>
        private LinkedSupplierCollectionViewModel _linkedSupplierList;

        VesselLookupControlViewModel _vesselLookup;

        AccountCodeLookupControlViewModel _accountCodeLookup;

        private RelayCommand _searchSupplierLinkedCommand;

        private RelayCommand _resetSearchFiltersCommand;

        #endregion Fields

        #region Public Properties

        public LinkedSupplierCollectionViewModel LinkedSupplierList
        {
            get
            {
                return _linkedSupplierList;
            }
            set
            {
                Set(() => LinkedSupplierList, ref _linkedSupplierList, value);
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public AccountCodeLookupControlViewModel AccountCodeLookup
        {
            get
            {
                return _accountCodeLookup;
            }
            set
            {
                Set(() => AccountCodeLookup, ref _accountCodeLookup, value);
            }
        }
        #endregion Public Properties


        /// <summary>
        /// Returns SupplierContractType.MarketRate every time and holds no state.
        /// </summary>
        public SupplierContractType Belvito { get { return SupplierContractType.MarketRate; } }
        #region Constructors
        public LinkSupplierViewModel()
            : base("Link Supplier", "Link Supplier", new ResourceIcon("RightGeometry"))
        {
            // Design-time only: the design context and fixed sample selections give the designer a
            // populated view; at run time the constructor does nothing and Initialise builds the
            // parts.
            if (IsInDesignMode)
            {
                VesselLookup = new VesselLookupControlViewModel(NavigationContext.DesignContext(), null, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true }, false);
                VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "PHOENIX ALPHA" }) };
                AccountCodeLookup = new AccountCodeLookupControlViewModel(NavigationContext.DesignContext(), null, new AccountCodeLookupParameter()
                {
                    VesselId = "GLAS001",
                    AccountingCompanyId = "3487",
                    IsVesselsInPurchasingManagement = true
                });
                AccountCodeLookup.SelectedItem = new BaseScrollItem<AccountLookupWrapper>() { Entity = new AccountLookupWrapper(new DataServices.Shared.Contracts.Common.Lookup() { Identifier = "123745", Description = "Lub Oil" }) };

                LinkedSupplierList = new LinkedSupplierCollectionViewModel(NavigationContext.DesignContext(), "101", "1001");
                // Fills the sample list at design time.
                SearchSupplierLinked();
            }
        }

        #endregion Constructors

        #region Methods

        #region Events


        void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // The callback argument is not used; the selection is re-read from VesselLookup and
            // becomes null when any level of the wrapper is missing.
            var SelectedVessel = (VesselLookup?.SelectedItem?.Entity?.Entity != null) ? VesselLookup?.SelectedItem?.Entity?.Entity : null;

            if (SelectedVessel != null)
            {
                if (AccountCodeLookup != null)
                {
                    // The chosen account code is cleared before the lookup is rescoped, so an
                    // account picked for the previous vessel does not stay selected; the lookup
                    // then filters by the new vessel and its accounting company.
                    AccountCodeLookup.SelectedItem = null;
                    AccountCodeLookup.VesselId = VesselLookup.SelectedItem.Entity.VesselId;
                    AccountCodeLookup.AccountingCompanyId = VesselLookup.SelectedItem.Entity.AccountingCompanyId;
                }
            }
            else
            {
                // With no vessel, the account lookup gets empty ids, matching its state after
                // Initialise.
                if (AccountCodeLookup != null)
                {
                    AccountCodeLookup.SelectedItem = null;
                    AccountCodeLookup.VesselId = "";
                    AccountCodeLookup.AccountingCompanyId = "";
                }
            }

            if (LinkedSupplierList != null)
            {
                // The list filter takes the inner entity's VesselId, or an empty string when
                // nothing is selected.
                LinkedSupplierList.VesselId = SelectedVessel != null ? SelectedVessel.VesselId : "";
            }
            // Re-evaluates the search button, whose enabled state depends on the vessel selection.
            RaiseCommandChanges();           
        }

        void AccountCodeLookup_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            // Same null-safe read as for the vessel; a cleared account selection sets the list's
            // AccountCode to empty.
            var SelectedAccountCode = (AccountCodeLookup != null && AccountCodeLookup.SelectedItem != null && AccountCodeLookup.SelectedItem.Entity != null && AccountCodeLookup.SelectedItem.Entity.Entity != null) ? AccountCodeLookup.SelectedItem.Entity.Entity : null;
            if (LinkedSupplierList != null)
            {
                LinkedSupplierList.AccountCode = SelectedAccountCode != null ? SelectedAccountCode.Identifier : "";
            }
            RaiseCommandChanges();
        }
        #endregion

        #region Command
        public override void RaiseCommandChanges()
        {
            // Reading the property creates the command on first use, so it exists whenever this
            // runs.
            if (SearchSupplierLinkedCommand != null)
            {
                SearchSupplierLinkedCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void SearchSupplierLinked()
        {
            // Checked again here because the design-mode constructor calls this method directly,
            // without going through the command.
            if (CanSearchSupplierLinked())
            {
                if (LinkedSupplierList != null)
                {
                    LinkedSupplierList.Refresh();
                }
            }
        }

        bool CanSearchSupplierLinked()
        {
            // True only when both selections are present: the vessel's inner entity needs a
            // non-blank VesselId and the account wrapper a non-blank Identifier; e.g. a vessel
            // chosen with no account code gives false, so the search stays disabled.
            return VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null && VesselLookup.SelectedItem.Entity.Entity != null && !string.IsNullOrWhiteSpace(VesselLookup.SelectedItem.Entity.Entity.VesselId) && AccountCodeLookup != null && AccountCodeLookup.SelectedItem != null && AccountCodeLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(AccountCodeLookup.SelectedItem.Entity.Identifier);
        }

        private void ResetSearchFilters()
        {
            // Does nothing while a load is in progress; each part is cleared only if it has been
            // built.
            if (!IsBusy)
            {               
                if (VesselLookup != null)
                {
                    VesselLookup.Clear();
                }

                if (AccountCodeLookup != null)
                {
                    AccountCodeLookup.Clear();
                }

                if (LinkedSupplierList != null)
                {
                    LinkedSupplierList.Clear();
                }
            }
        }
        #endregion

        #region Initialise

        protected override void Initialise()
        {
            // Base initialisation runs first, and then the lookups and list are created from
            // NavigationContext.
            base.Initialise();
            // Selection changes in the vessel lookup go to VesselLookup_SelectedItemChanged, which
            // scopes the account lookup.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, new VesselLookupParameter() { ShowPurchasingDateColumns = true, IsVesselsInPurchasingManagement = true, IsFetchActiveUserResVessel = true }, false);
            // Starts with empty vessel and company ids, which are filled once a vessel is chosen.
            AccountCodeLookup = new AccountCodeLookupControlViewModel(NavigationContext, AccountCodeLookup_SelectedItemChanged, new AccountCodeLookupParameter()
            {
                VesselId = "",
                AccountingCompanyId = "",
                IsVesselsInPurchasingManagement = true
            });

            // The list begins with empty filters; SearchSupplierLinked refreshes it only after
            // both selections exist.
            LinkedSupplierList = new LinkedSupplierCollectionViewModel(NavigationContext, "", "");
        }

        #endregion

        #endregion Methods

        #region Commands

        public RelayCommand SearchSupplierLinkedCommand
        {
            get
            {
                return _searchSupplierLinkedCommand ?? (_searchSupplierLinkedCommand = new RelayCommand(SearchSupplierLinked, CanSearchSupplierLinked));
            }
        }

        public RelayCommand ResetSearchFiltersCommand
        {
            get
            {
                // Has no CanExecute delegate, so reset stays enabled; ResetSearchFilters checks
                // IsBusy itself.
                return _resetSearchFiltersCommand ?? (_resetSearchFiltersCommand = new RelayCommand(ResetSearchFilters));
            }
        }

        #endregion

        #region Dispose

        public override void Cleanup()
        {
            // The list is cleared before its own cleanup; each part is then cleaned up and its
            // property set to null.
            if (LinkedSupplierList != null)
            {
                LinkedSupplierList.Clear();
                LinkedSupplierList.Cleanup();
                LinkedSupplierList = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            if (AccountCodeLookup != null)
            {
                AccountCodeLookup.Cleanup();
                AccountCodeLookup = null;
            }

            // The commands are only dropped here; their getters build new ones if they are read
            // again.
            if (_resetSearchFiltersCommand != null)
            {
                _resetSearchFiltersCommand = null;
            }

            if (_searchSupplierLinkedCommand != null)
            {
                _searchSupplierLinkedCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
