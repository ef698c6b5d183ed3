/*
 * Loads the permits linked to one management-of-change record and to its tasks, and shows each
 * permit once, together with every link that ties it to the record or a task. A refresh clears the
 * list, fetches record-level links and then task-level links, and merges them in ProcessList. It
 * then appends an add-button item when adding is allowed and invokes RaiseExternalChanges. Linking
 * opens a permit-selection view and saves the selection that comes back by Messenger on the token
 * ID + "LinkEPermit". Unlinking sends every recorded link of a permit as a deletion, and asks
 * first when any of those links belongs to a task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselEPermit;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using Task = System.Threading.Tasks.Task;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using Enums = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data.SummaryLinks
{
    /// <summary>
    /// Observable list of linked-permit view models, holding one entry per permit plus an optional
    /// trailing add-button entry.
    /// </summary>
    public class MOCPermitLinksCollection : SpecialisedObservableCollection<MOCLinkedPermitDetailViewModel>
    {        
        /// <summary>
        /// Invoked after a refresh has loaded both link sets and added the add-button entry; it is
        /// set to null in Cleanup.
        /// </summary>
        public Action RaiseExternalChanges;
        private string _vesselName;
        private string _modId;
        private string _vesId;
        /// <summary>
        /// Task link details for the record; only their SourceId values are used, to query
        /// task-level permit links. Null or empty skips that query.
        /// </summary>
        private List<MOCLinksDetail> _taskIds;
        private string _nameOfChange;
        private bool _isVesselConfigEPermitChecked;

        private bool _canAddLinks;
        private bool _canUnlinkLinks;
        private RelayCommand _linkCommand;
        private RelayCommand<MOCLinkedPermitDetailViewModel> _unlinkCommand;

        #region Properties

        public bool CanAddLinks {
            get {
                return _canAddLinks;
            }
            set {
                Set(() => CanAddLinks, ref _canAddLinks, value);
            }
        }       

        public bool CanUnlinkLinks {
            get {
                return _canUnlinkLinks;
            }
            set {
                Set(() => CanUnlinkLinks, ref _canUnlinkLinks, value);
            }
        }
        #endregion
        #region Relay Commands
        public RelayCommand LinkCommand {
            get {
                // Created lazily on first access, so the same command instance is returned each
                // time until Cleanup clears it.
                return _linkCommand ?? (_linkCommand = new RelayCommand(NavigateToLinkDialog));
            }
        }
        public RelayCommand<MOCLinkedPermitDetailViewModel> UnlinkCommand {
            get {
                return _unlinkCommand ?? (_unlinkCommand = new RelayCommand<MOCLinkedPermitDetailViewModel>(UnlinkItem));
            }
        }
        #endregion
        /// <summary>
        /// Stores the identifiers used by every request and registers two Messenger handlers keyed
        /// on this collection's ID. Cleanup removes both handlers with the same tokens.
        /// </summary>
        public MOCPermitLinksCollection(INavigationContext context, string modId, string vesId, string vesselName, List<MOCLinksDetail> taskIds, string nameOfChange, bool canAddLinks, bool canUnlinkLinks, bool isVesselConfigEPermitChecked) : base(context) {
            _modId = modId;
            _vesId = vesId;
            _vesselName = vesselName;
            _taskIds = taskIds;
            _nameOfChange = nameOfChange;
            _isVesselConfigEPermitChecked = isVesselConfigEPermitChecked;
            CanAddLinks = canAddLinks;
            CanUnlinkLinks = canUnlinkLinks;
            // The token combines ID with a suffix, so only permit selections addressed to this
            // instance reach OnEPermitLinked.
            Messenger.Default.Register<List<VesselEPermitResponse>>(this, ID + "LinkEPermit", OnEPermitLinked);
            // Any bool sent on ID triggers a full refresh; the value itself is ignored by
            // RefreshList.
            Messenger.Default.Register<bool>(this, ID, RefreshList);
        }

        public override void Refresh() {
            // Fire-and-forget: RefreshAsync runs synchronously only up to its first pending await,
            // so base.Refresh runs after the items are cleared and the first request has started,
            // not after loading ends.
            _ = RefreshAsync();
            base.Refresh();
        }

        private async Task RefreshAsync() {
            // Existing items are cleaned up before they are removed, so old view models release
            // their resources before the list is rebuilt.
            CleanupItems();
            ClearItems();
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try {
                // Record-level links load first, so ProcessList creates items from them and
                // task-level links are then merged into those items as extra links.
                await GetMOCLinks(token);
                await GetMOCTaskLinks(token);
                AddNewAddButtonItem();
                if (RaiseExternalChanges != null) {
                    RaiseExternalChanges();
                }
            }
            catch (OperationCanceledException) { } finally {
                RemoveIsBusy();
            }

        }

        private void AddNewAddButtonItem() {
            // Reads the backing field that the CanAddLinks setter keeps in step.
            if (_canAddLinks) { //Permission Check
                // The add-button entry has no EPermit, which is why NavigateToLinkDialog and
                // UnlinkItem skip items without one.
                Add(new MOCLinkedPermitDetailViewModel(NavigationContext));
            }
        }

        private async Task GetMOCLinks(CancellationToken token) {
            LinkedModuleDetailRequest request = new LinkedModuleDetailRequest {
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCPermit),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PermitHeaderTable),
                SourceId = _modId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCDetailTable),
                VesselId = _vesId,
            };
            List<LinkedPermitDetails> result = null;
            try {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedPermits(request, token);
            }
            catch (OperationCanceledException) {
                // Rethrown so RefreshAsync's handler stops the refresh; other exceptions also
                // propagate there, and its finally still clears the busy state.
                throw;
            }
            if (result != null && result.Any()) {
                ProcessList(result, false);
            }
        }

        private async Task GetMOCTaskLinks(CancellationToken token) {
            // Without task links, no task-level request is made and only record-level permits are
            // shown.
            if (_taskIds != null && _taskIds.Any()) {
                LinkedModuleDetailRequest request = new LinkedModuleDetailRequest {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTaskPermit),
                    RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PermitHeaderTable),
                    SourceIds = _taskIds.Select(x => x.SourceId).ToList(),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MocTaskTable),
                    VesselId = _vesId,
                };

                List<LinkedPermitDetails> result = null;
                try {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedPermits(request, token);
                }
                catch (OperationCanceledException) {
                    throw;
                }
                if (result != null && result.Any()) {
                    ProcessList(result, true);
                }
            }
        }
        private void NavigateToLinkDialog() {
            List<string> linkedIds = null;
            // Only permits with a link whose SourceId equals this record's id are passed as
            // already linked. Permits reached solely through task links stay selectable. linkedIds
            // remains null when the list is empty.
            if (Items != null && Items.Any()) {
                linkedIds = Items.Where(x => x.EPermit != null && x.DuplicateLinks!=null && x.DuplicateLinks.Any(d=>d.SourceId == _modId)).Select(x => x.EPermit.EphId).ToList();
            }

            // Selection is multi-select and starts with the issued, authorized, active, extended
            // and amended statuses. The date range runs from six months ago to now, and ParentId
            // is the same ID used in this collection's Messenger tokens.
            LinkEPermitNavigationParameter param = new LinkEPermitNavigationParameter() {
                VesselId = _vesId,
                LinkedPermitIds = linkedIds,
                IsMultiSelectPermits = true,
                ParentId = ID,
                IsCheckModuleAssociationAlreadyExists = false,
                DefaultStatusIdsToBeSelected = new List<string>() {
                    EnumsHelper.GetKeyValue(VesEPermitStatus.ISSUE),
                    EnumsHelper.GetKeyValue(VesEPermitStatus.AUTHORIZED),
                    EnumsHelper.GetKeyValue(VesEPermitStatus.ACTIVE),
                    EnumsHelper.GetKeyValue(VesEPermitStatus.EXTEND),
                    EnumsHelper.GetKeyValue(VesEPermitStatus.AMEND),
                },
                FromDate = DateTime.Now.AddMonths(-6),
                ToDate = DateTime.Now,
                OnPermitLinked = RefreshList
            };
            VMService.ModuleNavigationService.Common.NavigateToLinkVesselEPermitView(NavigationContext, param);
        }

        /// <summary>
        /// Merges links by permit. For example, if permit P is linked to record M and to task T1,
        /// the record pass creates an item with SourceId P and the link {M, false}. The task pass
        /// then finds that item and appends {T1, true}. Entries with a null or empty EPermits list
        /// are skipped.
        /// </summary>
        private void ProcessList(List<LinkedPermitDetails> result, bool isTask) {
            foreach (LinkedPermitDetails details in result) {
                if (details.EPermits != null && details.EPermits.Any()) {
                    foreach (LinkedEPermitDetailResponse ePermit in details.EPermits) {
                        // An item's SourceId holds the permit's EphId, while each link's SourceId
                        // holds the record or task id it comes from.
                        if (Items.Any(x => x.SourceId == ePermit.EphId)) {
                            var existingItem = Items.FirstOrDefault(x => x.SourceId == ePermit.EphId);
                            existingItem.DuplicateLinks.Add(new MOCLinksDetail() {
                                SourceId = ePermit.SourceId,
                                VmaId = ePermit.VmaId,
                                IsTask =  isTask
                            });
                        }
                        else {
                        List<MOCLinksDetail> linksList = new List<MOCLinksDetail>()
                            { new MOCLinksDetail() {
                                SourceId = ePermit.SourceId,
                                VmaId = ePermit.VmaId,
                                IsTask = isTask
                            } };                            
                            Add(new MOCLinkedPermitDetailViewModel(NavigationContext) {
                                EPermit = new LinkedEPermitDetailResponseViewModel(ePermit, NavigationContext),
                                DuplicateLinks = linksList,
                                SourceId = ePermit.EphId,
                                IsLink=true
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wrapper matching the bool message and callback signature; the argument is not used.
        /// </summary>
        private void RefreshList(bool obj) {
            Refresh();
        }

        private void OnEPermitLinked(List<VesselEPermitResponse> ePermits) {
            if (ePermits != null && ePermits.Any()) {
                // A null or empty selection is ignored. Otherwise saving runs fire-and-forget and
                // reports its result by alert.
                _ = SaveLinkedEPermitsAsync(ePermits);
            }
        }

        private async Task SaveLinkedEPermitsAsync(List<VesselEPermitResponse> list) {
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();
            // Builds one new record-level association per selected permit, with IsDeleted false
            // and no VmaId, because the links do not exist yet.
            VesselModuleAssociationRequest request = new VesselModuleAssociationRequest {
                SourcePkId = _modId,
                ModuleAssociations = new List<VesModuleAssociationDetail>()
            };
            list.ForEach(x => {
                request.ModuleAssociations.Add(new VesModuleAssociationDetail {
                    VesId = _vesId,
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCPermit),
                    RelatedId = x.EphId,
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCDetailTable),
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PermitHeaderTable),
                    SourceId = _modId,
                    IsDeleted = false
                });
            });
            UpdateResponse<bool> response = null;
            try {
                response = await VMService.DataService.SSMarineAPI
                         .SaveVesselModuleAssociationMapping(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally {
                RemoveIsBusy();
            }

            // Success requires at least one affected record; a response with zero records affected
            // counts as a failure and the list is not refreshed.
            if (response != null && response?.RecordsAffected > 0) {
                VMService.DialogService.AlertOnUI(MessageType.Success, "EPermits linked to MOC successfully.");
                Refresh();
            }
            else {
                VMService.DialogService.AlertOnUI(MessageType.Error, "EPermits linking to MOC failed.");
            }
        }

        /// <summary>
        /// Null items and the add-button entry (no EPermit) are ignored.
        /// </summary>
        private void UnlinkItem(MOCLinkedPermitDetailViewModel permit) {
            if (permit != null && permit.EPermit != null) {
                // When any link is task-level, unlinking deletes the task links as well, so the
                // user must confirm first. Record-only permits are unlinked at once.
                if(permit.DuplicateLinks != null && permit.DuplicateLinks.Any(x=>x.IsTask)) {
                    DialogParameters parameters = new DialogParameters() {
                        Content = $"This item is currently linked to one or more MOC tasks.\nUnlinking it from here will remove it from all associated tasks.\nAre you sure to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = ((bool? value) => {
                            // Only an explicit Yes (true) proceeds; No or a dismissed dialog
                            // (false or null) does nothing.
                            if (object.Equals(value, true)) {
                                _=UnlinkItemAsync(permit);
                            }
                        })
                    };
                    VMService.DialogService.Confirm(parameters);
                }
                else {
                    _ = UnlinkItemAsync(permit);
                }

            }
        }
        /// <summary>
        /// Turns each recorded link into a deletion entry, choosing the task or record association
        /// type and source table from IsTask. For example, links {M, false} and {T1, true} give two
        /// entries, both with the permit's EphId as RelatedId. Returns null when the permit has no
        /// links or no EPermit.
        /// </summary>
        private VesselModuleAssociationRequest GetUnlinkRequest(MOCLinkedPermitDetailViewModel permit) {
            if (permit.DuplicateLinks != null && permit.DuplicateLinks.Any() && permit.EPermit != null) {
                VesselModuleAssociationRequest request = new VesselModuleAssociationRequest {
                    SourcePkId = _modId,
                    ModuleAssociations = new List<VesModuleAssociationDetail>()
                };
                permit.DuplicateLinks.ForEach(x => {
                    request.ModuleAssociations.Add(new VesModuleAssociationDetail {
                        VesId = _vesId,
                        VmaId = x.VmaId,
                        AssociationTypeId = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTaskPermit) : EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCPermit),
                        RelatedId = permit.EPermit.EphId,
                        SourceId = x.SourceId,
                        SourceName = x.IsTask ? EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MocTaskTable) : EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MOCDetailTable),
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PermitHeaderTable),
                        IsDeleted = true
                    });
                });
                return request;

            }
            return null;
        }
        private async Task UnlinkItemAsync(MOCLinkedPermitDetailViewModel permit) {
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();
            var request = GetUnlinkRequest(permit);

            UpdateResponse<bool> response = null;
            try {
                response = await VMService.DataService.SSMarineAPI
                         .SaveVesselModuleAssociationMapping(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally {
                RemoveIsBusy();
            }

            if (response != null && response?.RecordsAffected > 0) {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Links unlinked successfully.");                                
                // Broadcast because task-level links may have been deleted, so listeners on this
                // token are told to refresh their task lists.
                Messenger.Default.Send(true, "SummaryUnlinkMOCTaskLinksRefreshTaskCollection");
                Refresh();
            }
            else {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Links unlinked failed.");
            }
          }
        /// <summary>
        /// Unregisters with the exact types, tokens and handlers used in the constructor, and drops
        /// callbacks so the collection no longer reacts to messages or notifies its owner.
        /// </summary>
        public override void Cleanup() {
            Messenger.Default.Unregister<List<VesselEPermitResponse>>(this, ID + "LinkEPermit", OnEPermitLinked);
            Messenger.Default.Unregister<bool>(this, ID, RefreshList);
            if (_taskIds != null) {
                _taskIds = null;
            }
            _linkCommand = null;
            RaiseExternalChanges = null;
            base.Cleanup();
        }
    }
}
