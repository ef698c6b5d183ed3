/*
 * Builds and manages one node of a checkable tree of vessel groups, fleets and vessels used to
 * filter a Gantt view. Each node either wraps the children already on its menu entity or derives
 * them from a flat list of fleet-vessel detail rows, grouping them into distinct fleets or vessels
 * sorted by name. Checking a node pushes its state down to every descendant without callbacks,
 * then reports upward. Each parent recomputes itself as checked only when all its children are,
 * and passes the report on to its own parent. GetSelectedVesselIds collects checked vessel leaves,
 * and CanSelectAndExpand restores checks and expansion from a saved selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    public class GanttViewVesselHierarchyItem : FilterItemTree<GanttViewUserMenuItem>
    {
        #region Public Properties

        /// <summary>
        /// Callback supplied by the creator. For child nodes it is the parent's
        /// OnIsVesselCheckedChanged, which links each level of the tree to the one above it.
        /// </summary>
        private Action<GanttViewVesselHierarchyItem> _isVesselCheckedChanged;
        /// <summary>
        /// Flat fleet-vessel rows that LoadItems groups into children. The same list instance is
        /// passed to every node created below this one.
        /// </summary>
        private List<CrewGanttViewFleetVesselDetail> localFleetVesselList;
        /// <summary>
        /// Changes how vessel-type nodes load their children and how a leaf matches a saved
        /// selection; see LoadItems and CanSelectAndExpand.
        /// </summary>
        private bool _isUserTPA;
        private static GanttViewVesselHierarchyItem _dummyItem;
        /// <summary>
        /// Lazily created shared placeholder, built with a design-time navigation context, no
        /// parent, no detail list and no callback. The constructor inserts it before calling
        /// LoadItems, which clears it out again straight away.
        /// </summary>
        public static GanttViewVesselHierarchyItem DummyItem {
            get {
                if (_dummyItem == null) {
                    _dummyItem = new GanttViewVesselHierarchyItem(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, new GanttViewUserMenuItem {
                        DisplayText = "DummyItem!!!"
                    }, null, null, false);
                    _dummyItem._isDummyItem = true;
                }

                return _dummyItem;
            }
        }
        private bool _isVessel;
        /// <summary>
        /// Marks nodes that stand for a single vessel; only such nodes can add an entry in
        /// GetSelectedVesselIds.
        /// </summary>
        public bool IsVessel {
            get {
                return _isVessel;
            }
            set {
                Set(() => IsVessel, ref _isVessel, value);
            }
        }
        private bool _isDummyItem;
        public bool IsDummyItem {
            get {
                return _isDummyItem;
            }
        }
        private bool _isMainNode;
        public bool IsMainNode {
            get {
                return _isMainNode;
            }
            set {
                Set(() => IsMainNode, ref _isMainNode, value);
            }
        }
        private bool _isVesselChecked;
        public bool IsVesselChecked {
            get {
                return _isVesselChecked;
            }
            set {
                // Only a real change propagates. Children take the new value through
                // UpdateInternally, which raises no callback, so the upward notification below
                // fires once from this node rather than once per descendant.
                if (Set(() => IsVesselChecked, ref _isVesselChecked, value)) {
                    if (Items != null && Items.Any()) {
                        Items.Cast<GanttViewVesselHierarchyItem>().ToList().ForEach(x => x.UpdateInternally(value));
                    }
                    RaiseOnIsVesselCheckedChanged();
                }
            }
        }

        #endregion

        public GanttViewVesselHierarchyItem(INavigationContext navigationContext, FilterItemTree<GanttViewUserMenuItem> parent, GanttViewUserMenuItem entity,
            List<CrewGanttViewFleetVesselDetail> crewGanttViewFleetVesselDetails,
            Action<GanttViewVesselHierarchyItem> isVesselCheckedChanged, bool isUserTPA)
            : base(navigationContext, parent, entity.DisplayText, GetIconByType(entity.UserMenuItemType), "", entity, false) {
            // Fields are set before any child is built because children receive the list, the flag
            // and this node's handler, and LoadItems reads them.
            this._isUserTPA = isUserTPA;
            this._isVesselCheckedChanged = isVesselCheckedChanged;
            this.localFleetVesselList = crewGanttViewFleetVesselDetails;
            // Children already present on the entity are wrapped recursively. An entity that only
            // declares HasChildren instead gets its children derived from the detail rows.
            if (entity.Children != null && entity.Children.Any()) {
                List<GanttViewVesselHierarchyItem> childItems = entity.Children.Select(x => new GanttViewVesselHierarchyItem(navigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA)).ToList();
                Items.AddRange(childItems);
            }else if(entity.HasChildren){ 
                Items.Insert(0, DummyItem);
                LoadItems();
            }
        }

        /// <summary>
        /// Maps the menu item type to an icon resource key. FOLDER and GROUP share the group icon,
        /// FLEET and ALL share the fleet icon, and VESSEL and every other type use the vessel icon.
        /// </summary>
        private static ResourceIcon GetIconByType(EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType dataType) {
            string iconResourceKeyValue = "";
            switch (dataType) {
                case EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.FOLDER:
                case EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.GROUP:
                    iconResourceKeyValue = "GroupGeometry";
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.FLEET:
                case EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.ALL:
                    iconResourceKeyValue = "FleetGeometry";
                    break;
                case EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.VESSEL:
                    iconResourceKeyValue = "VesselGeometry";
                    break;
                default:
                    iconResourceKeyValue = "VesselGeometry";
                    break;
            }
            return new ResourceIcon(iconResourceKeyValue);
        }
        private void LoadItems()
        {
            // Rebuilds the children from scratch. When the list is null, the node ends up with no
            // children at all.
            if (Entity != null && Entity.HasChildren)
            {
                Items.CleanupItems();
                Items.Clear();

                if (localFleetVesselList != null)
                {
                    List<GanttViewUserMenuItem> fleetList = new List<GanttViewUserMenuItem>();
                    // A GROUP or ALL node without an identifier lists the distinct fleets among
                    // rows of its own type. Each fleet is marked HasChildren, so its own
                    // constructor then loads that fleet's vessels. For example, rows (F1, North),
                    // (F1, North) and (F2, East) give two fleet nodes, ordered East then North.
                    if(string.IsNullOrWhiteSpace(Entity.Identifier) && (Entity.UserMenuItemType == EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.GROUP || Entity.UserMenuItemType == EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.ALL)) {
                        List<CrewGanttViewFleetVesselDetail> fleets = localFleetVesselList.Where(x => x.UserMenuItemType == Entity.UserMenuItemType).ToList();
                        var fleetLists = fleets.GroupBy(d => new
                        {
                            d.FleetId, d.FleetDescription, d.UserMenuItemType
                        }).Select(m => new
                        {
                            m.Key.FleetId,
                            m.Key.FleetDescription, m.Key.UserMenuItemType
                        }).OrderBy(x => x.FleetDescription).ToList();
                        fleetLists.ForEach(x => fleetList.Add(new GanttViewUserMenuItem { Identifier = x.FleetId, DisplayText = x.FleetDescription,HasChildren=true, UserMenuItemType = x.UserMenuItemType }));
                        Items.AddRange(fleetList.Select(x => { return new GanttViewVesselHierarchyItem(NavigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA); }).ToList());
                    }
                    else if (Entity.UserMenuItemType == EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.VESSEL)
                    {
                        // In this mode a vessel-type node lists every distinct vessel among
                        // VESSEL-type rows, ignoring fleets and this node's identifier, so the
                        // leaves carry no FleetId.
                        if (_isUserTPA)
                        {
                            List<CrewGanttViewFleetVesselDetail> fleets = localFleetVesselList.Where(x => x.UserMenuItemType == Entity.UserMenuItemType).ToList();
                            var fleetLists = fleets.GroupBy(d => new
                            {
                                d.VesselId, d.VesselName,d.VesselFlag                         
                            }).Select(m => new
                            {
                                m.Key.VesselId,
                                m.Key.VesselName, m.Key.VesselFlag
                            }).OrderBy(x => x.VesselName).ToList();
                            // Display text joins name and flag, so Aurora and MT becomes "Aurora -
                            // MT". The grouping key has no fleet here, so the same vessel found in
                            // two fleets collapses into one leaf.
                            fleetLists.ForEach(x => fleetList.Add(new GanttViewUserMenuItem { Identifier = x.VesselId, DisplayText = x.VesselName+" - "+x.VesselFlag, HasChildren = false,  UserMenuItemType = Entity.UserMenuItemType,VesselName=x.VesselName}));
                            Items.AddRange(fleetList.Select(x => { return new GanttViewVesselHierarchyItem(NavigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA) { IsVessel = true }; }).ToList());
                        }
                        else
                        {
                            // Outside that mode, a vessel-type node with no identifier first lists
                            // fleets. A fleet node, whose identifier is set, lists the vessels
                            // whose FleetId equals that identifier.
                            if (string.IsNullOrWhiteSpace(Entity.Identifier))
                            {
                                List<CrewGanttViewFleetVesselDetail> fleets = localFleetVesselList.Where(x => x.UserMenuItemType == Entity.UserMenuItemType).ToList();
                                var fleetLists = fleets.GroupBy(d => new
                                {
                                    d.FleetId,
                                    d.FleetDescription, d.UserMenuItemType
                                }).Select(m => new
                                {
                                    m.Key.FleetId,
                                    m.Key.FleetDescription, m.Key.UserMenuItemType
                                }).OrderBy(x => x.FleetDescription).ToList();
                                fleetLists.ForEach(x => fleetList.Add(new GanttViewUserMenuItem { Identifier = x.FleetId, DisplayText = x.FleetDescription, HasChildren = true,  UserMenuItemType = x.UserMenuItemType }));
                                Items.AddRange(fleetList.Select(x => { return new GanttViewVesselHierarchyItem(NavigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA); }).ToList());
                            }
                            else
                            {
                                List<CrewGanttViewFleetVesselDetail> fleets = localFleetVesselList.Where(x => x.UserMenuItemType == Entity.UserMenuItemType && x.FleetId == Entity.Identifier).ToList();
                                var fleetLists = fleets.GroupBy(d => new
                                {
                                    d.VesselId,
                                    d.VesselName, d.VesselFlag,d.FleetId
                                }).Select(m => new
                                {
                                    m.Key.VesselId,
                                    m.Key.VesselName, m.Key.VesselFlag,m.Key.FleetId
                                }).OrderBy(x => x.VesselName).ToList();
                                fleetLists.ForEach(x => fleetList.Add(new GanttViewUserMenuItem { Identifier = x.VesselId, DisplayText = x.VesselName + " - " + x.VesselFlag, HasChildren = false, FleetId=x.FleetId, UserMenuItemType = Entity.UserMenuItemType, VesselName = x.VesselName }));
                                Items.AddRange(fleetList.Select(x => { return new GanttViewVesselHierarchyItem(NavigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA) { IsVessel = true }; }).ToList());
                            }
                        }
                    }
                    else
                    {
                        // Any other type is treated as a fleet: its identifier is matched against
                        // FleetId, and the vessel leaves keep that FleetId, which
                        // CanSelectAndExpand compares later.
                        List<CrewGanttViewFleetVesselDetail> fleets = localFleetVesselList.Where(x => x.UserMenuItemType == Entity.UserMenuItemType && x.FleetId==Entity.Identifier).ToList();
                        var fleetLists = fleets.GroupBy(d => new
                        {
                            d.VesselId,
                            d.VesselName, d.VesselFlag,d.FleetId
                        }).Select(m => new
                        {
                            m.Key.VesselId,
                            m.Key.VesselName, m.Key.VesselFlag, m.Key.FleetId
                        }).OrderBy(x => x.VesselName).ToList();
                        fleetLists.ForEach(x => fleetList.Add(new GanttViewUserMenuItem { Identifier = x.VesselId, DisplayText = x.VesselName + " - " + x.VesselFlag, HasChildren = false, FleetId = x.FleetId, UserMenuItemType = Entity.UserMenuItemType, VesselName = x.VesselName }));
                        Items.AddRange(fleetList.Select(x => { return new GanttViewVesselHierarchyItem(NavigationContext, this, x, localFleetVesselList, OnIsVesselCheckedChanged, _isUserTPA) { IsVessel = true }; }).ToList());
                    }
                }
            }
            // Runs even when nothing was loaded. New children take on this node's current check
            // state, which is still false while inside the constructor.
            UpdateInternally(IsVesselChecked);
        }

        /// <summary>
        /// Sets the field directly and raises only PropertyChanged, so descendants are updated
        /// without starting the setter's callback chain.
        /// </summary>
        private void UpdateInternally(bool value) {
            _isVesselChecked = value;
            RaisePropertyChanged(() => IsVesselChecked);
            if (Items != null && Items.Any()) {
                Items.Cast<GanttViewVesselHierarchyItem>().ToList().ForEach(x => x.UpdateInternally(value));
            }
        }

        private void OnIsVesselCheckedChanged(GanttViewVesselHierarchyItem selectedItem) {
            // A parent is checked only when every child is, and a node with no children becomes
            // unchecked. Writing the field directly avoids pushing the recomputed value back down,
            // which would wipe out a partial selection among the children.
            _isVesselChecked = Items != null && Items.Any() ? Items.Cast<GanttViewVesselHierarchyItem>().All(x => x.IsVesselChecked) : false;
            RaisePropertyChanged(() => IsVesselChecked);
            RaiseOnIsVesselCheckedChanged();
        }

        private void RaiseOnIsVesselCheckedChanged() {
            // The callback may be null, as it is for the dummy item or when a creator passes none.
            if (_isVesselCheckedChanged != null) {
                _isVesselCheckedChanged(this);
            }
        }

        public List<CrewGanttViewFleetVesselDetail> GetSelectedVesselIds() {
            // Only leaves report themselves: a node with children returns the combined results of
            // its children and ignores its own flag. A leaf returns one row, built from its
            // entity's identifier, fleet, type and name, when it is a vessel and checked;
            // otherwise it returns an empty list.
            return Items != null && Items.Any() ? Items.Cast<GanttViewVesselHierarchyItem>().SelectMany(child => child.GetSelectedVesselIds()).ToList() : ((Entity != null && IsVessel && IsVesselChecked) ? new List<CrewGanttViewFleetVesselDetail>() { new CrewGanttViewFleetVesselDetail { VesselId = Entity.Identifier,FleetId=Entity.FleetId,UserMenuItemType=Entity.UserMenuItemType,VesselName=Entity.VesselName} } : new List<CrewGanttViewFleetVesselDetail>());
        }

        public bool CanSelectAndExpand(List<CrewGanttViewFleetVesselDetail> selectedFleetVesselList) {
            // Leaves set their check from the saved selection through the property, so each parent
            // is re-evaluated through the callbacks, and the leaf returns its new state.
            if (Items == null || !Items.Any()) {
                if (_isUserTPA) {
                    // Vessel-type leaves in this mode carry no FleetId, so they match on vessel id
                    // alone. Every other leaf must match both vessel id and fleet id.
                    if (Entity != null && Entity.UserMenuItemType== EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.VESSEL)
                    {
                        return IsVesselChecked = (Entity != null && selectedFleetVesselList.Any(x => Object.Equals(x.VesselId, Entity.Identifier)));
                    }
                    else
                    {
                        return IsVesselChecked = (Entity != null && selectedFleetVesselList.Any(x => Object.Equals(x.VesselId, Entity.Identifier) && Object.Equals(x.FleetId, Entity.FleetId)));
                    }
                }
                return IsVesselChecked = (Entity!= null && selectedFleetVesselList.Any(x => Object.Equals(x.VesselId, Entity.Identifier) && Object.Equals(x.FleetId, Entity.FleetId)));
            }
            bool canExpand = false;
            // Every child is visited rather than stopping at the first match, so all leaves get
            // their check state. A child is expanded when it or one of its descendants was
            // selected, and this node returns true if any child did.
            Items.Cast<GanttViewVesselHierarchyItem>().ToList()
                .ForEach(child =>
                {
                    child.IsExpanded = child.CanSelectAndExpand(selectedFleetVesselList);
                    if (!canExpand && child.IsExpanded) {
                        canExpand = true;
                    }
                });
            return canExpand;
        }
        
        public override void Cleanup() {
            // This is the same list instance shared by the whole tree and by whoever created it,
            // so Clear empties it for all of them, not only for this node.
            if(localFleetVesselList!=null)
            {
                localFleetVesselList.Clear();
                localFleetVesselList = null;
            }
            base.Cleanup();
        }
    }
}
