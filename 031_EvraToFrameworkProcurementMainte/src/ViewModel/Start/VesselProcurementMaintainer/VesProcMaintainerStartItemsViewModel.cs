/*
 * Drives a side panel where the user picks either a node in a vessel filter tree or a single
 * vessel from a lookup grid, and broadcasts that pick as a SelectionMessage<VesselFilterItem>
 * tagged with the navigation context ID. Initialise builds the tree and the lookup, wires their
 * events and then runs the base initialisation, and Cleanup undoes that wiring. When the tree
 * finishes loading, three grouping nodes are placed around the loaded ones and the accounting
 * company node is selected. The two pickers exclude each other: a tree choice clears the lookup,
 * and a lookup pick deselects the tree node. Paged item loading is not used and returns an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer
{
    /// <summary>
    /// Side list view model for Vessel Procurement Maintainer module
    /// </summary>
    public class VesProcMaintainerStartItemsViewModel : SideListViewModel<BaseScrollItem<VesselFilterItem>>
    {
        #region Private Members

        /// <summary>
        /// Created in Initialise with VesselSelectedItemChanged-style callback wiring, and set to
        /// null in Cleanup.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookup;
        /// <summary>
        /// Null until Initialise runs and again after Cleanup, so every handler that touches it
        /// checks for null first.
        /// </summary>
        private VesselFilters _vessels;
        /// <summary>
        /// Starts false, so the first assignment of true in Initialise counts as a change and runs
        /// OnIsVesselsOpenChanged.
        /// </summary>
        private bool _isVesselsOpen;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the vessel lookup view model
        /// </summary>
        public VesselLookupControlViewModel VesselLookup
        {
            get => _vesselLookup;
            // Set raises PropertyChanged, so replacing the lookup or nulling it in Cleanup updates
            // its bindings.
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        /// <summary>
        /// Gets the vessels filter collection
        /// </summary>
        public VesselFilters Vessels => _vessels;

        /// <summary>
        /// Gets or sets whether the vessels section is open
        /// </summary>
        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                // Set returns true only when the value actually differs, so assigning the current
                // value does not trigger a tree load.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Context.</param>
        public VesProcMaintainerStartItemsViewModel(INavigationContext context) : base(context, string.Empty)
        {
        }

        #endregion

        #region Abstract Implementation

        /// <summary>
        /// Holds the items.
        /// </summary>
        /// <returns>The items.</returns>
        /// <param name="request">Request.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="token">Token.</param>
        protected override async Task<ScrollResult<List<BaseScrollItem<VesselFilterItem>>>> GetItems(PagedRequest request,
            object parameter,
            CancellationToken token)
        {
            // Side list doesn't use search, return empty result
            return ScrollResult<List<BaseScrollItem<VesselFilterItem>>>.EmptyResult();
        }

        #endregion

        #region IBaseListViewModel Implementation

        /// <summary>
        /// Initialise this instance.
        /// </summary>
        public override void Initialise()
        {
            // Built before IsVesselsOpen is set, because the change handler below needs a non-null
            // collection to start loading.
            _vessels = new VesselFilters(NavigationContext, true,
                UserMenuItemType.VesselControllingGroup, UserMenuItemType.Fleet);

            // Because ValueChanged is subscribed only on the next line, any selection change
            // raised during the Initialise call made from OnIsVesselsOpenChanged reaches no
            // handler in this class.
            IsVesselsOpen = true;
            _vessels.ValueChanged += Vessels_ValueChanged;

            _vessels.Initialise();
            // VesselTreeInitialised runs only for an Initialised event raised after this
            // subscription.
            _vessels.Initialised += VesselTreeInitialised;

            // Vessels is a get-only property over the field, so assigning _vessels directly sends
            // no notification; this raise lets bindings pick up the new collection.
            RaisePropertyChanged(() => Vessels);

            // The lookup reports picks through VesselLookup_SelectedItemChanged rather than an
            // event, so no unsubscription is needed in Cleanup.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext,
                       VesselLookup_SelectedItemChanged,
                       new VesselLookupParameter()
                       {
                           ShowPurchasingDateColumns = true,
                           IsVesselsInPurchasingManagement = true
                       },
                       false);

            // Runs last, after the tree and the lookup exist.
            base.Initialise();
        }

        /// <summary>
        /// Runs on every change of IsVesselsOpen, collapsing included; the IsInitialised guard is
        /// what stops a second load.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            // Load vessel tree when "VESSELS" panel is being expanded
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        /// <summary>
        /// Sets up the final node order: the accounting company node first, then the loaded nodes,
        /// then FleetAndType and VesselManager. For example, loaded nodes A and B become
        /// AccountingCompany, A, B, FleetAndType, VesselManager. These added nodes have a null
        /// Identifier and HasChildren true, and notify false is passed for each of them.
        /// </summary>
        private void VesselTreeInitialised(object sender, EventArgs e)
        {
            if (_vessels != null)
            {
                _vessels.Insert(0, new VesselFilterItem(
                    NavigationContext,
                    parentTree: null,
                    item: new UserMenuItem
                    {
                        DisplayText = UserMenuItemType.VesselAccountingCompany.GetDescription(),
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.VesselAccountingCompany
                    },
                    notify: false));

                _vessels.Add(new VesselFilterItem(
                    NavigationContext,
                    parentTree: null,
                    item: new UserMenuItem
                    {
                        DisplayText = UserMenuItemType.FleetAndType.GetDescription(),
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.FleetAndType
                    },
                    notify: false));

                _vessels.Add(new VesselFilterItem(
                    NavigationContext,
                    parentTree: null,
                    item: new UserMenuItem
                    {
                        DisplayText = UserMenuItemType.VesselManager.GetDescription(),
                        HasChildren = true,
                        Identifier = null,
                        UserMenuItemType = UserMenuItemType.VesselManager
                    },
                    notify: false));

                // Selecting the accounting company node by default gives the tree an initial
                // choice; this also raises ValueChanged, which clears the vessel lookup and shows
                // the node's detail.
                var vesselControllingGroup = _vessels.FirstOrDefault(x => x.Entity != null && x.Entity.UserMenuItemType == UserMenuItemType.VesselAccountingCompany);
                // The selection is skipped if no accounting company node is present, so the tree
                // then starts with nothing chosen.
                if (vesselControllingGroup != null && vesselControllingGroup.Entity != null)
                {
                    vesselControllingGroup.IsSelected = true;
                }
            }
        }
        /// <summary>
        /// Choosing something in the tree clears the lookup, so only one of the two selections is
        /// active at a time, and sends the picked node as a lookup pick sends its vessel.
        /// </summary>
        private void Vessels_ValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            if (VesselLookup != null)
            {
                VesselLookup.Clear();
            }

            // If e.Data is not a VesselFilterItem, the message carries null. If there is no
            // navigation context, the ID sent is an empty string.
            Messenger.Default.Send(new SelectionMessage<VesselFilterItem>(e.Data as VesselFilterItem, NavigationContext != null ? NavigationContext.ID : string.Empty, null));
        }

        /// <summary>
        /// Only runs when the lookup has a selected item with an entity, so clearing the lookup
        /// sends nothing.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null &&
                VesselLookup.SelectedItem.Entity != null)
            {
                // The accounting company ID travels in OtherIdentifiers under the key "CoyId",
                // because Identifier holds the vessel ID.
                var otherIdentifiers = new Dictionary<string, object>();

                otherIdentifiers.Add("CoyId",
                    selectedVessel.Entity.AccountingCompanyId);

                IMessenger messenger = Messenger.Default;

                // Select the vessel picked on the vessel lookup grid and send message to call back function.
                VesselFilterItem vessel = new VesselFilterItem(
                                      NavigationContext,
                                      null,
                                      new UserMenuItem
                                      {
                                          DisplayText = VesselLookup.SelectedItem.Entity.VesselName + " - " + VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                          Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                                          UserMenuItemType = UserMenuItemType.Vessel,
                                          OtherIdentifiers = otherIdentifiers
                                      },
                                      true,
                                      null,
                                      true,
                                      0);

                messenger.Send(new SelectionMessage<VesselFilterItem>(vessel, NavigationContext != null ? NavigationContext.ID : string.Empty, null));

                // Deselecting the tree after the message has been sent leaves the lookup pick as
                // the only active selection, matching the way Vessels_ValueChanged clears the
                // lookup.
                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    Vessels.SelectedItem.IsSelected = false;
                }

            }
        }

        /// <summary>
        /// Cleanup this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_vessels != null)
            {
                // Detaching both handlers before Clear means later events from this collection no
                // longer reach this view model.
                _vessels.ValueChanged -= Vessels_ValueChanged;
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Clear();
                // Setting the field to null makes the null guards in the change and Initialised
                // handlers skip any calls that come late.
                _vessels = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                // Assigning through the property raises PropertyChanged for the removed lookup.
                VesselLookup = null;
            }

            // The base cleanup runs after this class has released its own tree and lookup.
            base.Cleanup();
        }

        #endregion
    }
}
