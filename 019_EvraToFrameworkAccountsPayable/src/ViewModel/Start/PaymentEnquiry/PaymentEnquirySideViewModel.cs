/*
 * Drives the side panel of the payment enquiry screen, where the user picks an item either from a
 * vessel filter tree or from a vessel lookup control. Each pick from either source, and each
 * Refresh, is turned into a new BaseScrollItem<UserMenuItem> and assigned to SelectedItem. The
 * constructor wires the tree's events and starts its initialisation. Once the tree reports that it
 * is initialised, fixed management nodes are appended to it. The paged item list is always empty,
 * and Cleanup detaches the handlers and releases both sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PaymentEnquiry
{
    internal class PaymentEnquirySideViewModel : SideListViewModel<BaseScrollItem<UserMenuItem>>
    {

        #region Vessels

        /// <summary>
        /// Created in the constructor and set to null by Cleanup, which is why the handlers check
        /// it for null.
        /// </summary>
        private VesselFilters _vessels;

        public VesselFilters Vessels
        {
            get
            {
                return _vessels;
            }
        }
        #endregion

        #region Open Logic

        private bool _isVesselsOpen;

        public bool IsVesselsOpen
        {
            get
            {
                return _isVesselsOpen;
            }
            set
            {
                // Only a real change of value reaches OnIsVesselsOpenChanged.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        private VesselLookupControlViewModel _vesselLookup;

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

        /// <summary>
        /// Read when the tree finishes initialising: if it is true by then, the two "Entering"
        /// management nodes are left out.
        /// </summary>
        public bool IsHideEnteringMgmtNodes = false;
        #endregion

        #region Constructor

        public PaymentEnquirySideViewModel(INavigationContext context)
            : base(context, "")
        {
            // Lookup selections are routed to VesselLookup_SelectedItemChanged.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, hideVesselAsSelf: false, hideVesselIsManagedByAll: false, hideManagedVessels: false, hideVesselWithNacCategory: true);

            // RemovePendingAccountingCompanies is handed to the tree as a callback that takes a
            // node.
            _vessels = new VesselFilters(context, true, RemovePendingAccountingCompanies, UserMenuItemType.Title);

            // The tree is not yet initialised here, so this change calls Initialise through
            // OnIsVesselsOpenChanged, before ValueChanged is wired.
            IsVesselsOpen = true;

            _vessels.ValueChanged += Vessels_ValueChanged;

            _vessels.Initialise();
            // Initialised is subscribed only after Initialise has been called, so the management
            // nodes are added only if the event fires after this point.
            _vessels.Initialised += VesselTreeInitialised;

            RaisePropertyChanged(() => Vessels);
        }

        /// <summary>
        /// Constructor used for the Design Time data view only
        /// </summary>
        public PaymentEnquirySideViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "")
        {
        }

        /// <summary>
        /// Removes each child whose OtherIdentifiers value under the AscId field name equals the
        /// key of AccountingCompanyStatus.Normal or Managed. Children with null OtherIdentifiers or
        /// any other status stay, and a node with null Items is left unchanged.
        /// </summary>
        private void RemovePendingAccountingCompanies(FilterItemTree<UserMenuItem> currentNode)
        {
            if (currentNode.Items != null)
            {
                List<FilterItemTree<UserMenuItem>> items = currentNode.Items.Where(v => v.Entity.OtherIdentifiers != null &&
                                                                                   (v.Entity.OtherIdentifiers[AcccompanyFields.AscId.Name] as string == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Normal) ||
                                                                                    v.Entity.OtherIdentifiers[AcccompanyFields.AscId.Name] as string == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Managed))).ToList();
                // The matches are copied to a list first so that Items is not changed while the
                // query is still enumerating it.
                items.ForEach(v => currentNode.Items.Remove(v));
            }
        }

        /// <summary>
        /// Appends top-level nodes after the tree has loaded: four nodes normally, or only Left and
        /// Responsible Left when IsHideEnteringMgmtNodes is true. Each node has no identifier,
        /// reports children and uses the same pruning callback.
        /// </summary>
        private void VesselTreeInitialised(object sender, EventArgs e)
        {
            if (_vessels != null)
            {
                if (!IsHideEnteringMgmtNodes)
                {
                    _vessels.Add(new VesselFilterItem(NavigationContext,
                                           null,
                                           new UserMenuItem() { DisplayText = "Entering Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.PaymentEnquirySideViewEntering },
                                           false, RemovePendingAccountingCompanies));
                    _vessels.Add(new VesselFilterItem(NavigationContext,
                                           null,
                                           new UserMenuItem() { DisplayText = "Responsible Entering Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.PaymentEnquirySideViewResponsibleEntering },
                                           false, RemovePendingAccountingCompanies));
                }
                _vessels.Add(new VesselFilterItem(NavigationContext,
                                       null,
                                       new UserMenuItem() { DisplayText = "Left Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.PaymentEnquirySideViewLeft },
                                       false, RemovePendingAccountingCompanies));
                _vessels.Add(new VesselFilterItem(NavigationContext,
                                       null,
                                       new UserMenuItem() { DisplayText = "Responsible Left Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.PaymentEnquirySideViewResponsibleLeft },
                                       false, RemovePendingAccountingCompanies));
            }
        }
        #endregion

        #region Refresh

        /// <summary>
        /// A null parameter selects the generic PaymentEnquirySideView item. Otherwise the
        /// parameter is wrapped through an as cast, so a value that is not a UserMenuItem becomes a
        /// null entity.
        /// </summary>
        public override void Refresh(object parameter)
        {
            if (parameter == null)
            {
                SelectedItem = new BaseScrollItem<UserMenuItem>(new UserMenuItem()
                {
                    UserMenuItemType = UserMenuItemType.PaymentEnquirySideView
                }, NavigationContext);
            }
            else
            {
                SelectedItem = new BaseScrollItem<UserMenuItem>(parameter as UserMenuItem, NavigationContext);
            }
        }
        #endregion

        #region Items

        /// <summary>
        /// Always returns an empty result, because the selectable content comes from the filter
        /// tree and the lookup rather than from paging.
        /// </summary>
        protected override Task<ScrollResult<List<BaseScrollItem<UserMenuItem>>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            return Task.FromResult(ScrollResult<List<BaseScrollItem<UserMenuItem>>>.EmptyResult());
        }
        #endregion

        #region Open Logic

        /// <summary>
        /// Initialises the tree the first time the open flag changes; once IsInitialised is true,
        /// later toggles do nothing.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        #endregion

        #region Vessels


        /// <summary>
        /// Mirrors the tree's current selection into SelectedItem; with no tree selection, a scroll
        /// item wrapping null is assigned.
        /// </summary>
        private void Vessels_ValueChanged(object sender, Common.Events.EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null)
            {
                var menuItem = Vessels.SelectedItem != null ? Vessels.SelectedItem.Entity : null;

                SelectedItem = new BaseScrollItem<UserMenuItem>(menuItem, NavigationContext);
            }
        }

        /// <summary>
        /// With a lookup selection, the tree selection is cleared and a Vessel menu item is built
        /// from the lookup entity. For example, a vessel named Alpha with accounting company 12
        /// gives the display text "Alpha - 12", the vessel id as Identifier and CoyId 12 in
        /// OtherIdentifiers. With no lookup selection and no selected tree node, both the tree and
        /// SelectedItem fall back to the generic side view item.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            UserMenuItem menuItem = new UserMenuItem();
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                Dictionary<string, object> otherIdentifiers = new Dictionary<string, object>{
                    {"CoyId",VesselLookup.SelectedItem.Entity.AccountingCompanyId}
                };

                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Clearing the tree node keeps only one of the two sources selected.
                    Vessels.SelectedItem.IsSelected = false;
                }

                // A lookup item without an entity yields a null menu item.
                menuItem = VesselLookup.SelectedItem.Entity == null ? null :
               new UserMenuItem()
               {
                   DisplayText = VesselLookup.SelectedItem.Entity.VesselName + " - " + VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                   Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                   UserMenuItemType = UserMenuItemType.Vessel,
                   OtherIdentifiers = otherIdentifiers
               };
                SelectedItem = new BaseScrollItem<UserMenuItem>(menuItem, NavigationContext);

            }
            else if (Vessels != null && (Vessels.SelectedItem == null || !Vessels.SelectedItem.IsSelected))
            {
                // The tree is moved back to the generic node so that it agrees with the
                // SelectedItem set just below.
                this.Vessels.SelectFilterByMenuItem(new UserMenuItem() { UserMenuItemType = UserMenuItemType.PaymentEnquirySideView });
                menuItem = new UserMenuItem() { UserMenuItemType = UserMenuItemType.PaymentEnquirySideView };
                SelectedItem = new BaseScrollItem<UserMenuItem>(menuItem, NavigationContext);
            }
        }


        #endregion

        /// <summary>
        /// Unsubscribes both tree handlers before clearing the tree, so no later event reaches this
        /// instance. It then cleans the lookup's items and the lookup itself, and nulls both fields
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_vessels != null)
            {
                _vessels.ValueChanged -= Vessels_ValueChanged;
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Clear();
                _vessels = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.CleanupItems();
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            base.Cleanup();
        }

    }
}
