/*
 * Builds the crew module's vessel-selection filter tree. The roots are chosen by security
 * permissions, and each one is wrapped in a tree item that loads its children lazily.
 * UserVesselHierarchy reads a restriction permission when constructed. Initialise then refreshes
 * the planning-cell warning, assembles the roots, stores them and raises Initialised.
 * SetSelectedItem depends on that stored root list, so it acts only after a successful Initialise.
 * Each UserVesselHierarchyItem builds its children at once when its entity already carries them;
 * otherwise it shows a shared placeholder until expanding fetches the next level from the crewing
 * data service.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Tree root whose children are the permission-filtered top-level nodes; IsInitialised and the
    /// Initialised event report when they have been added.
    /// </summary>
    public class UserVesselHierarchy : FilterGroupTree<UserMenuItem>
    {
        private bool _isInitialised;
        /// <summary>
        /// Root items from the last successful Initialise; SetSelectedItem reads it and Cleanup
        /// clears it, and it stays null until roots exist.
        /// </summary>
        private List<UserVesselHierarchyItem> _filters;
        /// <summary>
        /// When true, the Offices, Clients, My Group and My Vessels roots are left out, and
        /// SetPlanningCellCountAsync performs its planning-cell lookup.
        /// </summary>
        private bool _isPlanningCellRestrict;
        private bool _showVesselSearchWarning; //To show a warning when user does not have any planning cell 
        public bool IsInitialised { get { return _isInitialised; } }

        /// <summary>
        /// Starts with an empty handler, so raising it needs no subscriber; Cleanup sets it to
        /// null, which the null-conditional call in Initialise handles.
        /// </summary>
        public event EventHandler<EventArgs> Initialised = (a, b) => { };
        public bool IsPlanningCellRestrict
        {
            get
            {
                return _isPlanningCellRestrict;
            }
            set
            {
                Set(() => IsPlanningCellRestrict, ref _isPlanningCellRestrict, value);
            }

        }
        public bool ShowVesselSearchWarning
        {
            get { return _showVesselSearchWarning; }
            set { Set(() => ShowVesselSearchWarning, ref _showVesselSearchWarning, value); }
        }
        /// <summary>
        /// The restriction flag is read only here, so Initialise and SetPlanningCellCountAsync see
        /// the permission as it stood at construction.
        /// </summary>
        public UserVesselHierarchy(INavigationContext navigationContext) : base(navigationContext, "Vessels", new ResourceIcon("VesselGeometry"), "Vessel Selection")
        {
            IsPlanningCellRestrict = VMService.ModuleService.GetSecurityKey("Crew", "7D6D0978-4B34-4ACD-868D-C1E1FC38CC2A").Permission;
        }

        /// <summary>
        /// Root order is fixed: My Planning Cells, Offices, Clients, My Group, My Vessels, My
        /// Fleets, each present only when its permission holds. For example, a restricted user
        /// holding the planning-cell and fleet permissions gets at most My Planning Cells and My
        /// Fleets. If no root qualifies, nothing is added, IsInitialised stays false and
        /// Initialised is not raised.
        /// </summary>
        public async Task Initialise(bool isSetSelectedToFirst = true)
        {
            // Runs before the roots are built, so ShowVesselSearchWarning is already up to date
            // when Initialised is raised.
            await SetPlanningCellCountAsync(GetCurrentCancellationToken());
            var resultList = new List<UserMenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Crew", "801F6813-4E96-4837-9479-E3CAE085F9DC").Permission) //"My Planning Cells"
            {
                // Unlike the other roots, this node's children are fetched now rather than on
                // expansion, and the node is added only when that fetch returns at least one
                // child.
                var tempItem = new UserMenuItem()
                {
                    DisplayText = "My Planning Cells",
                    HasChildren = true,
                    Identifier = null,
                    UserMenuItemType = UserMenuItemType.UserPlanningCells
                };
                UserMenuItem item = null;
                try
                {
                    // A cancellation leaves item null, so the My Planning Cells root is omitted
                    // without any error.
                    item = await VMService.DataService.CrewingDataserviceAPI.GetUserVesselTreeLevel(tempItem, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Do nothing - I am expecting this error to be thrown sometimes.
                }

                if (item != null && item.Children != null && item.Children.Any())
                {
                    // Passing the fetched children on lets the UserVesselHierarchyItem constructor
                    // build this whole level at once and mark it loaded.
                    tempItem.Children = item.Children;
                    tempItem.HasChildren = item.Children != null;
                    resultList.Add(tempItem);
                }
            }
            if (!IsPlanningCellRestrict && VMService.ModuleService.GetSecurityKey("Crew", "808856C6-98C4-4235-A1DF-B610EE66197A").Permission) //"Offices"
            {
                resultList.Add(new UserMenuItem() { DisplayText = "Offices", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.Offices });
            }

            if (!IsPlanningCellRestrict && VMService.ModuleService.GetSecurityKey("Crew", "12114ED0-1B0C-4C50-9D01-5B1AA105A2B6").Permission) //"Clients"
            {
                resultList.Add(new UserMenuItem() { DisplayText = "Clients", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.Clients });
            }
            if (!IsPlanningCellRestrict && VMService.ModuleService.GetSecurityKey("Crew", "E8CC96C5-8AE7-49B6-9189-A3D4F95E50CD").Permission) //"My Group"
            {
                resultList.Add(new UserMenuItem() { DisplayText = "My Group", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyOfficeGroups });
            }
            if (!IsPlanningCellRestrict && VMService.ModuleService.GetSecurityKey("Crew", "32257598-F765-487F-9114-9D6065DB8DE0").Permission) //"My Vessels"
            {
                resultList.Add(new UserMenuItem() { DisplayText = "My Vessels", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyVessels });
            }
            // This root is not gated by IsPlanningCellRestrict, so restricted users still see it
            // when they hold its permission.
            if (VMService.ModuleService.GetSecurityKey("Crew", "1D6C90C4-A501-4189-A5D1-13A67913A7B4").Permission) //"My Fleets"
            {
                resultList.Add(new UserMenuItem() { DisplayText = "My Fleets", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyFleet });
            }

            if (resultList != null && resultList.Any())
            {
                // Roots get a null parent; each wrapper's constructor decides between building
                // children now and inserting the placeholder.
                var filters = resultList.Select(x => new UserVesselHierarchyItem(NavigationContext, null, x)).ToList();

                AddRange(filters);

                _filters = filters;
                _isInitialised = true;
                Initialised?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Queries the data service only when the user is restricted to planning cells; otherwise
        /// the warning is simply cleared. AddIsBusy and RemoveIsBusy are paired through finally, so
        /// the busy mark is released even when the call throws.
        /// </summary>
        private async Task SetPlanningCellCountAsync(CancellationToken token)
        {
            if (IsPlanningCellRestrict)
            {
                List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewPoolByType(CrewPoolType.PlanningCell, IsPlanningCellRestrict, token);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing - I am expecting this error to be thrown sometimes.
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Example: a cancelled call leaves response null, so the warning shows just as it
                // does for a returned list with zero entries.
                ShowVesselSearchWarning = response == null || response.Count == 0;
            }
            else
            {
                ShowVesselSearchWarning = false;
            }
        }

        /// <summary>
        /// Marks the first root selected without the usual change notification, then sends the
        /// SelectionMessage itself, tagged with an empty ID when there is no navigation context.
        /// Does nothing before Initialise has stored roots.
        /// </summary>
        public void SetSelectedItem()
        {
            if (_filters != null)
            {
                var item = _filters.FirstOrDefault();
                if (item != null)
                {
                    item.SetSelectedWithoutRaise(true);

                    Messenger.Default.Send(new SelectionMessage<UserVesselHierarchyItem>(item, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Drops Initialised subscribers and the stored root list before the base cleanup, so a
        /// later SetSelectedItem finds no roots and does nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (Initialised != null)
            {
                Initialised = null;
            }

            if (_filters != null)
            {
                _filters.Clear();
                _filters = null;
            }

            base.Cleanup();
        }
    }

    /// <summary>
    /// Tree node around a UserMenuItem; besides tree behaviour it carries vessel context values,
    /// most of which are not assigned in this file.
    /// </summary>
    public class UserVesselHierarchyItem : FilterItemTree<UserMenuItem>
    {
        #region Properties
        /// <summary>
        /// Plain public fields that raise no property-change notification, unlike the Set-backed
        /// properties below.
        /// </summary>
        public string VesselId;
        public string VesselName;
        public string VesselType;
        public string InternationalMaritimeOrganisation;
        public string CountryName;
        public string CountryId;
        public string CoyId;
        public string FleetId;
        public string FleetGroupId;
        private CrewListVesselSummaryViewModel _vesselSummaryDetails;
        public CrewListVesselSummaryViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }
        public bool IsPlanningViewTabSelected;
        /// <summary>
        /// Reports children before they are loaded when the entity declares HasChildren, so the
        /// tree can show an expander for an unloaded node.
        /// </summary>
        public override bool HasItems
        {
            get
            {
                return (Entity != null && Entity.HasChildren) || (Items != null && Items.Any());
            }
        }
        private bool _isLoaded;

        private bool _isExpanded;
        /// <summary>
        /// Collapsing always clears the flag. Expanding an unloaded node starts LoadItems instead
        /// of setting the flag, so unless LoadItems finishes synchronously, the notification at the
        /// end of this setter still carries false. LoadItems sets the flag and raises the
        /// notification again after its fetch. Expanding an already loaded node takes effect at
        /// once.
        /// </summary>
        public override bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (!value)
                {
                    _isExpanded = false;
                }
                else
                {
                    if (!_isLoaded)
                    {
                        LoadItems();
                    }
                    else
                    {
                        _isExpanded = true;
                    }
                }

                RaisePropertyChanged(() => IsExpanded);
            }
        }

        public bool IsVessel
        {
            get { return Entity != null && Entity.UserMenuItemType == UserMenuItemType.Vessel; }
        }

        /// <summary>
        /// One placeholder instance, created on first use with the design navigation context, is
        /// shared by every node that is waiting for its children.
        /// </summary>
        private static UserVesselHierarchyItem _dummyItem;
        public static UserVesselHierarchyItem DummyItem
        {
            get
            {
                return _dummyItem ?? (_dummyItem = new UserVesselHierarchyItem(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, new UserMenuItem() { DisplayText = "DummyItem!!!" }) { _isDummyItem = true });
            }
        }
        private bool _isDummyItem;

        public bool IsDummyItem
        {
            get { return _isDummyItem; }
        }

        private bool _isFowardPlanningApplicable;
        public bool IsFowardPlanningApplicable
        {
            get { return _isFowardPlanningApplicable; }
            set
            {
                Set(() => IsFowardPlanningApplicable, ref _isFowardPlanningApplicable, value);
            }
        }

        private bool _isOptimiserEnable;
        public bool IsOptimiserEnable
        {
            get
            {
                return _isOptimiserEnable;
            }
            set
            {
                Set(() => IsOptimiserEnable, ref _isOptimiserEnable, value);
            }
        }
        public GanttViewUserPreferences GanttViewUserPreferences;
        public Action UpdateGanttViewUserPreferences;

        private string _vesselOwnerId;
        public string VesselOwnerId
        {
            get { return _vesselOwnerId; }
            set { Set(() => VesselOwnerId, ref _vesselOwnerId, value); }
        }

        private string _vesselOwnerName;
        public string VesselOwnerName
        {
            get { return _vesselOwnerName; }
            set { Set(() => VesselOwnerName, ref _vesselOwnerName, value); }
        }

        private bool _isUserTPAOrClient;
        public bool IsUserTPAOrClient
        {
            get { return _isUserTPAOrClient; }
            set { Set(() => IsUserTPAOrClient, ref _isUserTPAOrClient, value); }
        }

        private List<UserBerthAccessRights> _userBerthAccessRightsList;
        public List<UserBerthAccessRights> UserBerthAccessRightsList
        {
            get { return _userBerthAccessRightsList; }
            set { Set(() => UserBerthAccessRightsList, ref _userBerthAccessRightsList, value); }
        }

        private string _lineupId;
        public string LineupId
        {
            get { return _lineupId; }
            set { Set(() => LineupId, ref _lineupId, value); }
        }

        private TravelType? _crewTravelType;
        public TravelType? CrewTravelType
        {
            get { return _crewTravelType; }
            set { Set(() => CrewTravelType, ref _crewTravelType, value); }
        }

        private bool? _setLineupTypeToHistorical;
        public bool? SetLineupTypeToHistorical
        {
            get { return _setLineupTypeToHistorical; }
            set { Set(() => SetLineupTypeToHistorical, ref _setLineupTypeToHistorical, value); }
        }

        private int? _vesselBudgetCount;
        public int? VesselBudgetCount
        {
            get { return _vesselBudgetCount; }
            set { Set(() => VesselBudgetCount, ref _vesselBudgetCount, value); }
        }

        private VesselBudgetDetailsForCrewListResponse _vesselBudgetDetails;
        public VesselBudgetDetailsForCrewListResponse VesselBudgetDetails
        {
            get
            {
                return _vesselBudgetDetails;
            }
            set
            {
                Set(() => VesselBudgetDetails, ref _vesselBudgetDetails, value);
            }
        }

        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }

        private string _selectedTabViewModel;
        /// <summary>
        /// This will be use for deep linking only
        /// Will Consist of 4 character for eg. PPCR for LGC->Premium Partner Contact Reference
        /// </summary>
        public string SelectedTabViewModel
        {
            get { return _selectedTabViewModel; }
            set { Set(() => SelectedTabViewModel, ref _selectedTabViewModel, value); }
        }

        private string _selectedSubTabViewModel;
        /// <summary>
        /// This will be use for deep linking only
        /// Will Consist of 4 character for eg. PPCR for LGC->Premium Partner Contact Reference
        /// </summary>
        public string SelectedSubTabViewModel
        {
            get { return _selectedSubTabViewModel; }
            set { Set(() => SelectedSubTabViewModel, ref _selectedSubTabViewModel, value); }
        }
        #endregion

        #region Constructor / Public methods
        /// <summary>
        /// When the entity already holds children, the whole subtree is built recursively here and
        /// the node counts as loaded, so expanding it makes no service call. When the entity only
        /// declares HasChildren, the shared placeholder is inserted and the real children come from
        /// LoadItems on the first expand.
        /// </summary>
        public UserVesselHierarchyItem(INavigationContext navigationContext, FilterItemTree<UserMenuItem> parent, UserMenuItem entity)
            : base(navigationContext, parent, entity.DisplayText, GetIconByType(entity.UserMenuItemType), "Item", entity, false)
        {
            if (entity.Children != null && entity.Children.Any())
            {
                var filters = entity.Children.Select(x => new UserVesselHierarchyItem(navigationContext, this, x)).ToList();

                Items.AddRange(filters);
                _isLoaded = true;
            }
            else if (entity.HasChildren)
            {
                Items.Insert(0, DummyItem);  // To make the tree decoration appear.
            }

            //Store IsVesForwardPlanningApplicable and IsOptimiserEnabled, while deep link only with vessel coy is passed.
            IsFowardPlanningApplicable = entity.IsVesForwardPlanningApplicable;
            IsOptimiserEnable = entity.IsOptimiserEnabled;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing while the node is already busy, so a second expand during a fetch is
        /// ignored. Otherwise it releases the earlier cancellation token, creates a new one,
        /// empties the node and adds the children returned by GetUserVesselTreeLevel. A node whose
        /// entity declares no children is still marked expanded and loaded without any service
        /// call.
        /// </summary>
        private async void LoadItems()
        {
            // Records whether this call took the busy mark, so finally releases only a mark that
            // this call added.
            var isBusyAdded = false;
            try
            {
                if (!IsBusy)
                {
                    AddIsBusy();
                    isBusyAdded = true;
                    if (Entity != null && Entity.HasChildren)
                    {
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();

                        // Existing children, including the placeholder, are removed before the
                        // fetch, so the node shows no items while it waits.
                        Items.CleanupItems();
                        Items.Clear(); // To get rid of the dummyItem
                        var item = await VMService.DataService.CrewingDataserviceAPI.GetUserVesselTreeLevel(Entity, token);
                        // A null reply or a null child list leaves the node empty but still marks
                        // it expanded and loaded, so later expands do not fetch again.
                        if (item != null && item.Children != null)
                        {
                            var filters = item.Children.Select(x => new UserVesselHierarchyItem(NavigationContext, this, x));
                            Items.AddRange(filters);
                        }
                    }

                    _isExpanded = true;
                    RaisePropertyChanged(() => IsExpanded);
                    _isLoaded = true;

                    // When the fetch is cancelled, control jumps to the catch. The busy mark is
                    // released in finally, so a later expand can load the node again.
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing - I am expecting this error to be thrown sometimes.
            }
            finally
            {
                if (isBusyAdded)
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Only a change to selected broadcasts a message; deselection just passes through to the
        /// base handler.
        /// </summary>
        protected override void OnIsSelectedChanged()
        {
            if (IsSelected)
                Messenger.Default.Send(new SelectionMessage<UserVesselHierarchyItem>(this, NavigationContext != null ? NavigationContext.ID : string.Empty));

            base.OnIsSelectedChanged();
        }

        /// <summary>
        /// Maps a menu item type to an icon name; for example, PlanningCell gives FleetGeometry and
        /// MyOfficeGroup gives GroupGeometry. Any type not listed, such as Clients or
        /// UserPlanningCells, falls back to VesselGeometry, the same icon as Vessel.
        /// </summary>
        private static ResourceIcon GetIconByType(UserMenuItemType dataType)
        {
            string iconName;
            switch (dataType)
            {
                case UserMenuItemType.Offices:
                case UserMenuItemType.MyOffice:
                    iconName = "OfficesGeometry";
                    break;
                case UserMenuItemType.MyOfficeGroups:
                case UserMenuItemType.MyOfficeGroup:
                    iconName = "GroupGeometry";
                    break;
                case UserMenuItemType.MyFleet:
                case UserMenuItemType.MyOpenPlanningCell:
                case UserMenuItemType.PlanningCell:
                    iconName = "FleetGeometry";
                    break;
                case UserMenuItemType.Vessel:
                    iconName = "VesselGeometry";
                    break;
                default:
                    iconName = "VesselGeometry";
                    break;
            }
            return new ResourceIcon(iconName);
        }
        #endregion
    }
}
