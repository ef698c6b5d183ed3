/*
 * Backs the vessel mapping tab of the drill and campaign maintainer. On construction it loads a
 * vessel group menu tree for the maintainer's DcdId, then fills the bound vessel list with the
 * vessels already mapped to the entity. The constructor starts FetchVesselGroupsAsync with a new
 * cancellation token and passes OnFetchVesselGroups as the continuation. That continuation
 * serializes the entity's tree node mappings into an XML request on a working collection and hands
 * it to RefreshVesselList, which marks the mapped vessels as selected and copies the selected ones
 * into VesselList. Cleanup drops the maintainer reference and releases both the groups and the
 * bound list.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    public class ActivateVesselMappingTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        /// <summary>
        /// Working collection rebuilt by OnFetchVesselGroups. It is separate from _vesselList,
        /// which backs the bound VesselList property and only receives the selected items from this
        /// one.
        /// </summary>
        private DrillCampaignMaintainerVesselCollectionViewModel vesselList;
        List<UserMenuItem> _vesselGroups;

        /// <summary>
        /// Menu tree returned by the service for the current DcdId. It is null when the fetch was
        /// cancelled or returned nothing.
        /// </summary>
        public List<UserMenuItem> VesselGroups
        {
            get
            {
                return _vesselGroups;
            }
            set
            {
                Set(() => VesselGroups, ref _vesselGroups, value);
            }
        }

        #region [Properties]

        DrillCampaignMaintainerVesselCollectionViewModel _vesselList;
        /// <summary>
        /// Collection shown in the tab. The constructor creates it empty and RefreshVesselList
        /// appends to it, so it only grows until Cleanup.
        /// </summary>
        public DrillCampaignMaintainerVesselCollectionViewModel VesselList
        {
            get { return _vesselList; }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        #endregion

        #region [Attributes]

        DrillCampaignMaintainerViewModel _drillCampaignMaintainer;

        #endregion


        /// <summary>
        /// The fetch runs only when a maintainer with a non-blank DcdId is supplied. Otherwise the
        /// tab keeps an empty VesselList and null VesselGroups.
        /// </summary>
        public ActivateVesselMappingTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel drillCampaignMaintainer)
            : base(context, "VESSEL MAPPING", true, false)
        {
            _drillCampaignMaintainer = drillCampaignMaintainer;
            VesselList = new DrillCampaignMaintainerVesselCollectionViewModel(NavigationContext);

            if (_drillCampaignMaintainer != null && !string.IsNullOrWhiteSpace(_drillCampaignMaintainer.DcdId))
            {
                ReleaseCurrentCancelationToken();
                // The task is held in a local and not awaited, so the constructor returns before
                // the groups arrive and OnFetchVesselGroups runs later.
                var t = FetchVesselGroupsAsync(_drillCampaignMaintainer.DcdId, CreateCurrentCancelationToken(), OnFetchVesselGroups);                
            }
        }

        /// <summary>
        /// Uses a design-time navigation context with the same tab title and flags. It starts no
        /// fetch and leaves VesselList null.
        /// </summary>
        public ActivateVesselMappingTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "VESSEL MAPPING", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Fetches the vessel groups using the dcdId passed, once done and not cancelled it executes the
        /// action passed to it.
        /// </summary>
        /// <param name="dcdId">The dcdId of the campaign / drill</param>
        /// <param name="token">The cancellation token to sense if the request was cancelled</param>
        /// <param name="onCompleted">The action to be executed everytime request was completed</param>
        private async Task FetchVesselGroupsAsync(string dcdId, CancellationToken token, Action onCompleted)
        {
            if (!string.IsNullOrWhiteSpace(dcdId))
            {
                List<UserMenuItem> response = null;

                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
                // even when the call throws or is cancelled.
                AddIsBusy();
                try
                {
                    // A cancelled request is swallowed and leaves response null, so VesselGroups
                    // is cleared rather than keeping older data. Any other exception skips both
                    // the assignment and onCompleted and faults the returned task.
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetMenuStructureByDcdId(dcdId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                VesselGroups = response;
            }
            
            // Runs even when dcdId was blank or the request was cancelled, so the continuation
            // must cope with missing groups.
            onCompleted?.Invoke();
        }

        /// <summary>
        /// Populate the vessel list data grid using the tree node mappings of the drill campaign maintainer
        /// </summary>
        private void OnFetchVesselGroups()
        {
            // Works only from the entity's tree node mappings. An entity with an empty
            // TreeNodeMappingList leaves VesselList as the constructor left it.
            if (VesselList != null && _drillCampaignMaintainer != null && _drillCampaignMaintainer.Entity != null && _drillCampaignMaintainer.Entity.TreeNodeMappingList != null
                && _drillCampaignMaintainer.Entity.TreeNodeMappingList.Any())
            {
                vesselList = new DrillCampaignMaintainerVesselCollectionViewModel(NavigationContext);

                // Deleted mappings are filtered out before serialization. If every mapping is
                // deleted, the request string is null.
                vesselList.XmlRequest = GetXmlStringForVesselMappingRequest(_drillCampaignMaintainer.Entity.TreeNodeMappingList.Where(obj => !obj.IsDeleted).ToList());

                vesselList.Refresh();

                RefreshVesselList();
            }
        }

        /// <summary>
        /// Marks the vessels already mapped as selected and adds the selected vessels to the VesselList
        /// </summary>
        private void RefreshVesselList()
        {
            if (vesselList != null && vesselList.Any()
                && _drillCampaignMaintainer != null && _drillCampaignMaintainer.Entity != null && _drillCampaignMaintainer.Entity.VesselMappingList != null
                && _drillCampaignMaintainer.Entity.VesselMappingList.Any())
            {
                List<string> tempVesselIds = new List<string>();
                // Only non-deleted vessel mappings contribute ids.
                tempVesselIds.AddRange(_drillCampaignMaintainer.Entity.VesselMappingList.Where(vessel => !vessel.IsDeleted).Select(vessel => vessel.VesselId).ToList());

                vesselList.ToList().ForEach(vessel =>
                {
                    // Matching is exact string equality on VesselId, and selection goes through
                    // SetIsSelectedInternally(true, false) rather than the IsSelected setter.
                    if (tempVesselIds.Contains(vessel.VesselId)) vessel.SetIsSelectedInternally(true, false);
                });

                // A null IsSelected counts as not selected, and every selected item is appended,
                // including any selected before this pass. For example, with mappings for ids A
                // and B and a collection holding A, B and C, VesselList gains A and B.
                VesselList.AddRange(vesselList.ToList().Where(x => x.IsSelected.GetValueOrDefault()));
            }
        }

        /// <summary>
        /// Generates the xml string for vessel mapping request
        /// </summary>
        /// <param name="treeNodeMappingList">The TreeNodeMapping List to generate the request string from</param>
        private string GetXmlStringForVesselMappingRequest(List<Contracts.Custom.DrillCampaign.DrillCampaignTreeNodeMapping> treeNodeMappingList)
        {
            // Each node becomes one request item carrying its CategoryId and SubCategoryId. A null
            // or empty list yields null rather than an empty request.
            if (treeNodeMappingList != null && treeNodeMappingList.Any())
            {
                return XmlContractsSerializer<VesselMappingRequest>.GetXmlString(new VesselMappingRequest() { Items = treeNodeMappingList.Select(node => new VesselMappingRequestItem() { CategoryId = node.CategoryId, SubCategoryId = node.SubCategoryId }).ToList() });
            }
            else  return null;
        }

        /// <summary>
        /// Builds a fixed sample tree of three UserMenuItem groups with child items, without
        /// calling any service.
        /// </summary>
        private List<UserMenuItem> GetDummyData()
        {
            return new List<UserMenuItem>()
                {
                    new UserMenuItem()
                    {
                        DisplayText= "Clients",
                        Children = new List<UserMenuItem>()
                        {
                            new UserMenuItem()
                            {
                                DisplayText = "Example Maritime Inc."
                            }
                        }
                    },
                    new UserMenuItem()
                    {
                        DisplayText= "Vessel Type",
                        Children = new List<UserMenuItem>()
                        {
                            new UserMenuItem()
                            {
                                DisplayText = "Accommodation Barge"
                            }
                        }
                    },
                    new UserMenuItem()
                    {
                        DisplayText= "Vessel Status (In Managment)",
                        Children = new List<UserMenuItem>()
                        {
                            new UserMenuItem()
                            {
                                DisplayText = "Technical management"
                            },
                            new UserMenuItem()
                            {
                                DisplayText = "Crew management"
                            },
                            new UserMenuItem()
                            {
                                DisplayText = "Full management"
                            }
                        }
                    },
                };
        }

        /// <summary>
        /// The groups list is cleared before the property is nulled, which also empties that list
        /// instance for any other holder. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _drillCampaignMaintainer = null;
            
            if (VesselGroups != null)
            {
                VesselGroups.Clear();
                VesselGroups = null;
            }

            if (VesselList != null)
            {
                VesselList.Cleanup();
                VesselList = null;
            }

            base.Cleanup();
        }
    }
}
