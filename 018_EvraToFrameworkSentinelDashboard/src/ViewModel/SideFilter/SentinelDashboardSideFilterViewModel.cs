/*
 * Keeps a SentinelDashboardStartParameter in step with a vessel tree (VesselFilters) and a vessel
 * lookup control, and hands the parameter to ApplyFilterAction whenever the selection changes. The
 * constructor subscribes to the parameter's FilterChanged event, builds the tree and lookup in
 * Initialise, and starts loading the current user without awaiting it. Picking an eligible tree
 * node or a lookup vessel writes a UserMenuItem into MenuItem, and a tree pick also clears the
 * lookup. The Get* methods then read MenuItem, the tree selection and the cached user to produce
 * the vessel id, identifier, menu type code, user id, display text and an XML fragment of extra
 * identifiers.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.SideFilter
{
    public class SentinelDashboardSideFilterViewModel : BaseFilterViewModel
    {
        #region Event
        /// <summary>
        /// Receives the current parameter each time RaiseFilterChange runs; Cleanup sets it back to
        /// null so nothing is invoked afterwards.
        /// </summary>
        public Action<SentinelDashboardStartParameter> ApplyFilterAction;
        #endregion

        #region Private Fields
        private User _user;
        private SentinelDashboardStartParameter _sentinelDashboardParameter;
        private CommonVesselLookupControlViewModel _vesselLookup;
        private VesselFilters _vessels;
        /// <summary>
        /// The first time this becomes true, OnIsVesselsOpenChanged initialises the vessel tree, so
        /// the tree is loaded only once the panel is opened.
        /// </summary>
        private bool _isVesselsOpen;
        #endregion

        #region Public Properties
        public SentinelDashboardStartParameter SentinelDashboardParameter
        {
            get { return _sentinelDashboardParameter; }
            set { Set(() => SentinelDashboardParameter, ref _sentinelDashboardParameter, value); }
        }
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }
        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value again does not re-run the initialisation check.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                    OnIsVesselsOpenChanged();
            }
        }
        #endregion

        #region Constructors
        public SentinelDashboardSideFilterViewModel(SentinelDashboardStartParameter filter, INavigationContext context) : base(context)
        {
            // Subscribing to FilterChanged lets changes made on the parameter itself flow straight
            // out through ApplyFilterAction; Refresh moves this subscription when the parameter is
            // replaced.
            _sentinelDashboardParameter = filter;

            if (_sentinelDashboardParameter != null)
                _sentinelDashboardParameter.FilterChanged += RaiseFilterChange;

            Initialise();
            #pragma warning disable CS4014
            // Not awaited, so _user stays null until the call completes and GetUserId returns null
            // in the meantime unless a User item is selected.
            GetCurrentUser();
            #pragma warning restore CS4014
        }
        /// <summary>
        /// Design-time constructor: sample data is built only in design mode, and otherwise the
        /// tree, lookup and parameter stay null.
        /// </summary>
        public SentinelDashboardSideFilterViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                _vessels = new VesselFilters(null, true, UserMenuItemType.SentinelDashboard);

                CommonVesselLookupControlViewModel vesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, null, true);
                vesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "GLAS001", VesselName = "Sample Vessel", AccountingCompanyId = "1492" }) };

                VesselLookup = vesselLookup;
                // Initialised eagerly here because no IsVesselsOpen toggle occurs at design time.
                _vessels.Initialise();
            }
        }
        #endregion

        #region OnEvents
        protected override void RaiseFilterChange()
        {
            // The parameter is passed as is and may be null, for example after Cleanup.
            ApplyFilterAction?.Invoke(_sentinelDashboardParameter);
        }
        private void OnIsVesselsOpenChanged()
        {
            // Returning early once IsInitialised is set means reopening the panel does not reload
            // the tree; the first Initialise raises Initialised, which VesselTreeInitialised
            // handles.
            if (_vessels == null || _vessels.IsInitialised)
                return;

            _vessels.Initialise();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Handlers are detached before each child is cleaned up, so events raised during or after
        /// its cleanup no longer reach this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_vessels != null)
            {
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Cleanup();
                _vessels = null;
            }

            // The parameter is cleaned up and dropped here, so it must not be reused by whoever
            // supplied it once this view model is cleaned up.
            if (_sentinelDashboardParameter != null)
            {
                _sentinelDashboardParameter.Cleanup();
                _sentinelDashboardParameter = null;
            }

            ApplyFilterAction = null;

            base.Cleanup();
        }
        /// <summary>
        /// AddIsBusy and RemoveIsBusy bracket the setup. The tree is only created and wired here;
        /// loading its nodes waits until IsVesselsOpen first turns true.
        /// </summary>
        private void Initialise()
        {
            AddIsBusy();

            _vessels = new VesselFilters(null, true, UserMenuItemType.SentinelDashboard) { IsVesselWithoutCoyRequired = 1 };
            _vessels.ValueChanged += VesselsOnValueChanged;
            _vessels.Initialised += VesselTreeInitialised;

            // The lookup is given VesselLookup_SelectedItemChanged as its callback, which is how a
            // lookup pick reaches MenuItem.
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            RaiseFilterChange();

            RemoveIsBusy();
        }
        #endregion

        #region Private Methods
        private void VesselsOnValueChanged(object sender, Common.Events.EventArgs<IFilterItem> eventArgs)
        {
            // Only tree items whose type is none of the seven listed types become the filter;
            // picking one of those leaves MenuItem and the lookup unchanged and raises nothing.
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.Office &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.ProfileList &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.TrackerService &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.DailyReport &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.DailyDualFuelReport &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.DailyReportGallery &&
                Vessels.SelectedItem.Entity.UserMenuItemType != UserMenuItemType.VesselGalley)
            {
                _sentinelDashboardParameter.MenuItem = Vessels.SelectedItem.Entity;

                // Clearing the lookup keeps only one control showing a selection; if that clear
                // calls back VesselLookup_SelectedItemChanged, its null check makes the callback
                // do nothing, so the tree choice stands.
                if (VesselLookup != null && VesselLookup.SelectedItem != null)
                    VesselLookup.SelectedItem = null;

                RaiseFilterChange();
            }
        }
        /// <summary>
        /// Loads the sentinel tree nodes into Vessels through SharedFunctions. Any exception from
        /// the load is caught and dropped, leaving the tree as it was, and the finally block always
        /// releases the busy count.
        /// </summary>
        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();

            try
            {
                await SharedFunctions.GetSentinelTreeNode(NavigationContext, Vessels);
            }
            catch (Exception)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// An event handler cannot await, so the load is started and left running.
        /// </summary>
        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            #pragma warning disable CS4014
            VesselTreeInitialisedAsync();
            #pragma warning restore CS4014
        }
        /// <summary>
        /// Reads VesselLookup.SelectedItem rather than the argument. A null Entity clears MenuItem;
        /// otherwise a Vessel-type item is built, e.g. VesselId "GLAS001" and VesselName "Sample
        /// Vessel" give Identifier "GLAS001" and DisplayText "Sample Vessel". The tree selection is
        /// left untouched.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                SentinelDashboardParameter.MenuItem = VesselLookup.SelectedItem.Entity == null
                    ? null
                    : new UserMenuItem
                    {
                        DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                        Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                        UserMenuItemType = UserMenuItemType.Vessel
                    };

                RaiseFilterChange();
            }
        }
        #endregion
        /// <summary>
        /// Swaps in a new parameter and moves the FilterChanged subscription to it, so only the
        /// current parameter can trigger ApplyFilterAction. No filter change is raised here and the
        /// old parameter is not cleaned up.
        /// </summary>
        public void Refresh(SentinelDashboardStartParameter filter)
        {
            AddIsBusy();
            if (_sentinelDashboardParameter != null)
                _sentinelDashboardParameter.FilterChanged -= RaiseFilterChange;
            _sentinelDashboardParameter = filter;
            if (_sentinelDashboardParameter != null)
                _sentinelDashboardParameter.FilterChanged += RaiseFilterChange;
            RemoveIsBusy();
        }
        /// <summary>
        /// GetVesselId and GetIdentifier split one value: for a non-null MenuItem exactly one of
        /// them returns its Identifier, this one when the type is Vessel.
        /// </summary>
        public string GetVesselId()
        {
            if (IsSelectedType(UserMenuItemType.Vessel) && SentinelDashboardParameter != null && SentinelDashboardParameter.MenuItem != null)
            {
                return SentinelDashboardParameter.MenuItem.Identifier;
            }

            return null;
        }
        public string GetIdentifier()
        {
            if (!IsSelectedType(UserMenuItemType.Vessel) && SentinelDashboardParameter != null && SentinelDashboardParameter.MenuItem != null)
            {
                return SentinelDashboardParameter.MenuItem.Identifier;
            }

            return null;
        }
        /// <summary>
        /// Maps the type found by FindSelectedItemType to a short code, e.g. Fleet gives "O" and
        /// WatchListNew gives "LM". Every type that reaches a break, including Vessel and any
        /// unlisted value, falls through to null.
        /// </summary>
        public string GetMenuType()
        {

            UserMenuItemType menuType = FindSelectedItemType();


            switch (menuType)
            {
                case UserMenuItemType.Office:
                case UserMenuItemType.OfficeNew:
                    return "C";
                case UserMenuItemType.Fleet:
                case UserMenuItemType.FleetInformationListNew:
                    return "O";
                case UserMenuItemType.Profile:
                case UserMenuItemType.ProfileNew:
                    return "F";

                case UserMenuItemType.ProfileList:
                    return "U";
                case UserMenuItemType.ProfileReport:
                    return "R";
                case UserMenuItemType.WatchList:
                    return "L";
                case UserMenuItemType.WatchListNew:
                    return "LM";
                case UserMenuItemType.WatchLog:
                    return "EM";
                case UserMenuItemType.WatchLogReport:
                    return "RE";
                case UserMenuItemType.DailyReport:
                    return "DO";
                case UserMenuItemType.DailyReportNew:
                    return "DT";
                case UserMenuItemType.DailyReportGallery:
                    return "DG";
                case UserMenuItemType.SafetyAndQualityMetricsReport:
                    return "DS";
                case UserMenuItemType.DailyDualFuelReport:
                    return "DF";
                case UserMenuItemType.DailyMeasuredQuantityReport:
                    return "DM";
                case UserMenuItemType.VesselGalley:
                    return "VG";
                case UserMenuItemType.VesselSafetyMeasures:
                    return "VS";

                case UserMenuItemType.ReportList:
                    return "RL";
                case UserMenuItemType.TrackerService:
                case UserMenuItemType.User:
                    return "TS";
                case UserMenuItemType.Vessel:
                case UserMenuItemType.FleetVessel:
                case UserMenuItemType.OfficeListNew:
                case UserMenuItemType.UserGallery:
                    break;
                case UserMenuItemType.FleetManager:
                case UserMenuItemType.ListGroup:
                case UserMenuItemType.ListMenu:
                case UserMenuItemType.ListMenu2:
                case UserMenuItemType.OtherMenu:
                case UserMenuItemType.Group:
                case UserMenuItemType.Save:
                case UserMenuItemType.Load:
                case UserMenuItemType.ViewerSettings:
                case UserMenuItemType.DailyReportDual:
                case UserMenuItemType.FuelMeasurementQuantityReport:
                    break;
                default:
                    break;
            }
            return null;
        }
        /// <summary>
        /// Blank or whitespace-only text is reported as null rather than an empty string.
        /// </summary>
        public string GetDisplayText()
        {
            if (_sentinelDashboardParameter != null && _sentinelDashboardParameter.MenuItem != null
              && !string.IsNullOrWhiteSpace(_sentinelDashboardParameter.MenuItem.DisplayText))
            {
                return _sentinelDashboardParameter.MenuItem.DisplayText;
            }

            return null;
        }

        /// <summary>
        /// Precedence: a Vessel MenuItem wins outright. If a top-level node is selected or the tree
        /// is empty, an empty tree with a MenuItem yields that item's type, and otherwise the first
        /// selected top-level node's type (default when none). Otherwise the tree is searched in
        /// depth.
        /// </summary>
        private UserMenuItemType FindSelectedItemType()
        {
            var type = default(UserMenuItemType);
            if (_sentinelDashboardParameter != null && _sentinelDashboardParameter.MenuItem != null
                && SentinelDashboardParameter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                type = SentinelDashboardParameter.MenuItem.UserMenuItemType;
            }
            else if (_vessels.Any(x => x.IsSelected) || _vessels.Count == 0)
            {
                if (this.SentinelDashboardParameter != null && this.SentinelDashboardParameter.MenuItem != null && this._vessels.Count == 0)
                {
                    type = SentinelDashboardParameter.MenuItem.UserMenuItemType;
                }
                else
                {
                    type = _vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).FirstOrDefault();
                }
            }
            else
            {
                // The search returns the type of the parent whose direct child is selected, not
                // the child's type: with Fleet A holding a selected Vessel X, the result is Fleet
                // A's type.
                foreach (var node in _vessels)
                {
                    if (node.Items.Any(x => x.IsSelected))
                    {
                        return node.Entity.UserMenuItemType;
                    }
                    foreach (var item in node.Items)
                    {
                        if (item.Items != null && item.Items.Any(x => x.IsSelected))
                        {
                            return item.Entity.UserMenuItemType;
                        }

                        // Only items whose children themselves have children are searched further,
                        // since the checks above already covered one level down.
                        if (item.Items == null || !item.Items.Any(x => x.Entity.HasChildren))
                            continue;

                        type = Iterate(item);
                        // A nonzero type ends the search; zero is what Iterate returns when
                        // nothing selected was found below this item.
                        if (type != 0)
                            return type;
                    }
                }
            }
            return type;
        }

        /// <summary>
        /// Depth-first search below the given node, returning the type of the first node with a
        /// selected direct child, or the default value when none is found.
        /// </summary>
        private UserMenuItemType Iterate(FilterItemTree<UserMenuItem> nodes)
        {
            var result = default(UserMenuItemType);

            foreach (var node in nodes.Items)
            {
                if (node.Items != null && node.Items.Any(x => x.IsSelected))
                {
                    result = node.Entity.UserMenuItemType;
                    break;
                }

                if (node.Items == null || !node.Items.Any(x => x.Entity.HasChildren))
                    continue;

                result = Iterate(node);
                if (result != 0)
                    break;
            }

            return result;
        }

        private bool IsSelectedType(UserMenuItemType type)
        {
            // False whenever the parameter or its MenuItem is null, so callers can rely on both
            // being present when this returns true.
            return SentinelDashboardParameter != null && SentinelDashboardParameter.MenuItem != null && SentinelDashboardParameter.MenuItem.UserMenuItemType == type;
        }
        public string GetUserId()
        {


            // A selected User item supplies its own Identifier; otherwise the cached current
            // user's id is used, which is null until GetCurrentUser has finished.
            if (IsSelectedType(UserMenuItemType.User))
            {
                return SentinelDashboardParameter.MenuItem.Identifier;
            }
            else
            {
                return _user?.UserId;
            }
        }
        /// <summary>
        /// Cancellation is caught and leaves _user null; the finally block always releases the busy
        /// count taken at the start.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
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
        /// Builds "&lt;root&gt;…&lt;/root&gt;" from up to three OtherIdentifiers entries, renaming
        /// each key's tag: FleetID gives FleetId, FleetMangerID gives FleetManagerID, CompanyID
        /// gives OfficeId. For example, {FleetID: 12, CompanyID: 7} yields
        /// "&lt;root&gt;&lt;FleetId&gt;12&lt;/FleetId&gt;&lt;OfficeId&gt;7&lt;/OfficeId&gt;&lt;/root&gt;".
        /// </summary>
        public string GetOtherIdentifier()
        {
            if (!IsSelectedType(UserMenuItemType.Vessel) && SentinelDashboardParameter != null && SentinelDashboardParameter.MenuItem != null
             && SentinelDashboardParameter.MenuItem.OtherIdentifiers != null && SentinelDashboardParameter.MenuItem.OtherIdentifiers.Any())
            {
                StringBuilder otherIdentifier = new StringBuilder();
                otherIdentifier.Append("<root>");

                if (SentinelDashboardParameter.MenuItem.OtherIdentifiers.ContainsKey("FleetID"))
                {
                    otherIdentifier.Append(string.Format("<FleetId>{0}</FleetId>", SentinelDashboardParameter.MenuItem.OtherIdentifiers.FirstOrDefault(x => x.Key == "FleetID").Value.ToString()));
                }
                if (SentinelDashboardParameter.MenuItem.OtherIdentifiers.ContainsKey("FleetMangerID"))
                {
                    otherIdentifier.Append(string.Format("<FleetManagerID>{0}</FleetManagerID>", SentinelDashboardParameter.MenuItem.OtherIdentifiers.FirstOrDefault(x => x.Key == "FleetMangerID").Value.ToString()));
                }
                if (SentinelDashboardParameter.MenuItem.OtherIdentifiers.ContainsKey("CompanyID"))
                {
                    otherIdentifier.Append(string.Format("<OfficeId>{0}</OfficeId>", SentinelDashboardParameter.MenuItem.OtherIdentifiers.FirstOrDefault(x => x.Key == "CompanyID").Value.ToString()));
                }

                // A non-empty dictionary holding none of the three keys still produces
                // "<root></root>"; null is returned only for Vessel items or when there are no
                // identifiers.
                otherIdentifier.Append("</root>");

                return otherIdentifier.ToString();
            }
            return null;
        }
    }
}
