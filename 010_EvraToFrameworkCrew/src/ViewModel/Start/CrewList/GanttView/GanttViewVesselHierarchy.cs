/*
 * Builds the top level of the Gantt view's vessel selection tree and reports which vessels are
 * selected. Initialise first loads the current user to set the TPA flag, then loads the fleet and
 * vessel details. Only after both loads does it create one main node per permitted menu type. Each
 * node gets that same list and flag when it is built, so this order must hold.
 * GetVesselSelectedList and CanSelectAndExpand pass reads and selections down to those top nodes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    /// <summary>
    /// The heirarchy of vessels
    /// </summary>
    public class GanttViewVesselHierarchy : FilterGroupTree<GanttViewUserMenuItem>
    {
        /// <summary>
        /// Set by GetFleetAndVesselDetail. It stays null if that call is cancelled, and the null is
        /// then handed to every node.
        /// </summary>
        private List<CrewGanttViewFleetVesselDetail> fleetVesselDetailList;
        /// <summary>
        /// Set once per Initialise by GetCurrentUser, and passed unchanged to each top node.
        /// </summary>
        private bool IsUserTPA;
        public GanttViewVesselHierarchy(INavigationContext navigationContext) : base(navigationContext, "Vessels", new ResourceIcon("VesselGeometry"),
                                                                              "Vessel Selection")
        {

        }
        /// <summary>
        /// Initialise this instance.
        /// </summary>
        public async Task Initialise()
        {
            await GetCurrentUser();
            await GetFleetAndVesselDetail();

            var resultList = new List<GanttViewUserMenuItem>();

            // A node is added for a menu type only when its Crew security key grants permission.
            // With none granted, resultList is empty and the tree gets no nodes.
            if (VMService.ModuleService.GetSecurityKey("Crew", "E8CC96C5-8AE7-49B6-9189-A3D4F95E50CD").Permission)
                resultList.Add(new GanttViewUserMenuItem() { DisplayText = "My Group", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyGroup });
            if (VMService.ModuleService.GetSecurityKey("Crew", "32257598-F765-487F-9114-9D6065DB8DE0").Permission)
                resultList.Add(new GanttViewUserMenuItem() { DisplayText = "My Vessels", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyVesselGroups });            
            if (VMService.ModuleService.GetSecurityKey("Crew", "1D6C90C4-A501-4189-A5D1-13A67913A7B4").Permission)
                resultList.Add(new GanttViewUserMenuItem() { DisplayText = "My Fleets", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.MyFleets });            

            if (resultList != null && resultList.Any())
            {
                // All nodes share one fleet/vessel list and one TPA flag, and are flagged as main
                // nodes.
                var filters = resultList.Select(x => new GanttViewVesselHierarchyItem(NavigationContext, null, x, fleetVesselDetailList, null,IsUserTPA) { IsMainNode = true }).ToList();
                AddRange(filters);
            }
        }

        /// <summary>
        /// Get fleet and ievselDetails
        /// </summary>
        /// <returns></returns>
        private async Task GetFleetAndVesselDetail()
        {
            AddIsBusy();
            try
            {
                // Cancellation is swallowed, so Initialise continues with whatever the field
                // already holds.
                fleetVesselDetailList = await VMService.DataService.CrewingDataserviceAPI.GetFleetVesselDetailForGanttView(GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Get Current User
        /// </summary>
        /// <returns></returns>
        private async Task GetCurrentUser()
        {
            // If the fetch is cancelled, this default User stays in place, and the TPA check reads
            // its default values.
            User _user = new User();
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The flag is true if either test passes: the site type equals the IPMS enum key, or
            // the primary role description is exactly "TPA".
            IsUserTPA = (!string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.IPMS)) || (_user.PrimaryRole != null && _user.PrimaryRole.RoleDescription == "TPA") ? true : false;
        }

        /// <summary>
        /// Get Vessel Selected List
        /// </summary>
        /// <returns></returns>
        public List<CrewGanttViewFleetVesselDetail> GetVesselSelectedList()
        {
            // Flattens each top node's selected entries into one list, in node order.
            return this.Cast<GanttViewVesselHierarchyItem>().ToList()
            .SelectMany(child => child.GetSelectedVesselIds()).ToList();
        }

        public bool CanSelectAndExpand(List<CrewGanttViewFleetVesselDetail> selectedFleetVesselList)
        {
            bool canExpand = false;
            Items.Cast<GanttViewVesselHierarchyItem>().ToList().ForEach(child =>
            {
                // Every node is evaluated and its IsExpanded is overwritten, so nodes that do not
                // match are collapsed. For example, with three nodes where only the second
                // matches, the result is false, true, false, and the method returns true.
                child.IsExpanded = child.CanSelectAndExpand(selectedFleetVesselList);
                if (!canExpand && child.IsExpanded)
                {
                    canExpand = true;
                }
            });
            return canExpand;
        }
    }
}
