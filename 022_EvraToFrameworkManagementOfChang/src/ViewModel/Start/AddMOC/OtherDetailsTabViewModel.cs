/*
 * Backs the "OTHER DETAILS" tab of a management-of-change form. It loads four attribute lookup
 * lists, manages an attachment collection and keeps a list of mapped hierarchy components on the
 * shared detail object. The constructor starts the lookup load and subscribes to a messenger
 * channel, and Refresh then wires up the attachments. Components chosen in the hierarchy explorer
 * come back as a message, replace SharedObject.ComponentList and raise ExternalChanges, while
 * RemoveComponent flags or drops single rows. SetSave folds ComponentList back into
 * SharedObject.Entity.HierarchyExplorerMapping, so it has to run before that entity is used for
 * saving.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class OtherDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Invoked when the attachment collection changes or the component list is replaced, so an
        /// owner can react to edits that are not made through this tab's own fields; Cleanup sets
        /// it to null.
        /// </summary>
        public System.Action ExternalChanges;

        private string _vesselId;
        private string _vesselName;
        private List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> _priorityList;
        private bool _isCopyOtherDetails;
        private List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> _siteTypeList;
        /// <summary>
        /// Detail object shared with the rest of the form; Cleanup calls its Cleanup, so this tab
        /// ends its lifetime.
        /// </summary>
        private ManagementOfChangeDetailViewModel _sharedObject;
        private List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> _offHirePeriodList;
        private List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> _impactList;
        private DocumentDetailCollectionViewModel _attachments;
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private RelayCommand _mapComponentCommand;
        private RelayCommand _removeComponentCommand;
        public List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> PriorityList
        {
            get { return _priorityList; }
            set
            {
                Set(() => PriorityList, ref _priorityList, value);
            }
        }
        public bool IsCopyOtherDetails
        {
            get { return _isCopyOtherDetails; }
            set
            {
                Set(() => IsCopyOtherDetails, ref _isCopyOtherDetails, value);
            }
        }
        public List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> SiteTypeList
        {
            get { return _siteTypeList; }
            set
            {
                Set(() => SiteTypeList, ref _siteTypeList, value);
            }
        }
        public ManagementOfChangeDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        public List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> OffHirePeriodList
        {
            get { return _offHirePeriodList; }
            set
            {
                Set(() => OffHirePeriodList, ref _offHirePeriodList, value);
            }
        }
        public List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> ImpactList
        {
            get { return _impactList; }
            set
            {
                Set(() => ImpactList, ref _impactList, value);
            }
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }
        public HierarchyExplorerMappingDetailViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                // Set returns true only when the value really changed, so the remove command's
                // enabled state is re-queried only then.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public RelayCommand MapComponentCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access
                // builds a new command.
                return _mapComponentCommand ?? (_mapComponentCommand = new RelayCommand(NavigateToHierarchyExplorer, CanMapComponent));
            }
        }
        public RelayCommand RemoveComponentCommand
        {
            get
            {
                return _removeComponentCommand ?? (_removeComponentCommand = new RelayCommand(RemoveComponent, CanRemoveComponent));
            }
        }

        /// <summary>
        /// The messenger token joins this tab's ID with the MocAddComponent description, the same
        /// ID and selection value that NavigateToHierarchyExplorer puts in its parameter. The
        /// dropdown load is started without being awaited, so the lists fill in after construction
        /// returns.
        /// </summary>
        public OtherDetailsTabViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel sharedObject, string vesselId, string vesselName)
            : base(navigationContext, "OTHER DETAILS", true, false)
        {
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.MocAddComponent), RecieveObject);
            SharedObject = sharedObject;
            Parameter = _sharedObject;
            this._vesselId = vesselId;
            this._vesselName = vesselName;
            _ = GetDropDowns();
        }

        /// <summary>
        /// Design-time constructor that uses the design navigation context and sets up no data.
        /// </summary>
        public OtherDetailsTabViewModel()
          : base(Common.Services.Default.NavigationContext.DesignContext(), "OTHER DETAILS", true, false)
        {
            if (IsInDesignMode)
            {
            }
        }
        /// <summary>
        /// The parameter is ignored; each refresh only re-initialises the attachments.
        /// </summary>
        public override void Refresh(object parameter)
        {
            InitialiseAttachments();
        }
        private void InitialiseAttachments()
        {
            // The attachment view model is built once. Later refreshes reuse it and only update
            // its source and vessel ids.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    DocumentSubModule = SubModule.MOC,
                    Category = DocumentCategory.MOCManagementOfChangeAttachmentInStart,
                    IsFinalSave = false,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.MOC),
                    EtxId = "GLAS00000090"
                });
            }

            // Points the attachments at the current record: SourceId comes from ModId and VesselId
            // from the shared object.
            if (SharedObject != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = SharedObject.ModId;
                Attachments.Parameters.VesselId = SharedObject.VesselId;
            }
            Attachments.Refresh();
            // Refresh runs this method each time, so the handler is removed before it is added and
            // a single collection change raises ExternalChanges once.
            Attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
            Attachments.OnDocumentCollectionChanged += RaiseExternalChanges;
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private async Task GetDropDowns()
        {
            // Releases any earlier token before a new one is created for this load.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetMOCDropdowns(token);
        }
        public override bool Validate()
        {
            // Both checks always run: SharedObject.Validate when the object exists, and
            // base.Validate in every case. As a result, every failing part can flag its errors,
            // and the result is false if either check fails.
            var isValid = true;
            if (SharedObject != null)
            {
                isValid = SharedObject.Validate() && isValid;
            }

            return base.Validate() && isValid;
        }

        private async Task GetMOCDropdowns(CancellationToken token)
        {
            // The busy count is raised here and lowered in the finally block, so a cancelled or
            // failing call still clears the busy state.
            AddIsBusy();
            // All four lookup types are fetched in one service call and split by code afterwards.
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>
            {
                MOCAttributeLookupType.OffHirePeriodType,
                MOCAttributeLookupType.Impact,
                MOCAttributeLookupType.SiteType,
                MOCAttributeLookupType.Priority
            };
            List<Contracts.Custom.ManagementOfChange.MOCAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves the existing lists untouched. Otherwise each list
            // holds only the items whose MoaLookupCode equals that type's key value, so a type
            // with no items gets an empty list.
            if (result != null && result.Any())
            {
                OffHirePeriodList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.OffHirePeriodType)).ToList();
                ImpactList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.Impact)).ToList();
                SiteTypeList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.SiteType)).ToList();
                PriorityList = result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.Priority)).ToList();
            }
        }

        /// <summary>
        /// Always returns true, so mapping is never disabled.
        /// </summary>
        private bool CanMapComponent()
        {
            return true;
        }
        private void NavigateToHierarchyExplorer()
        {
            // The vessel id comes from SharedObject, but the vessel name comes from the value
            // given to the constructor.
            HierarchyExplorerParameter hierarchyExplorerParameter = new HierarchyExplorerParameter(SharedObject.VesselId, _vesselName, ID, HierarchySelection.MocAddComponent)
            {
                SourceReferenceId = EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.MOCManagementOfChange),
                PopupOriginModule = EnumsHelper.GetKeyValue(VesselModules.MOC)
            };

            // Only non-deleted components are preselected in the explorer, and only when at least
            // one exists. Otherwise SelectedComponents is left unset.
            if (SharedObject.ComponentList != null && SharedObject.ComponentList.Any(x => !x.IsDeleted))
            {
                hierarchyExplorerParameter.SelectedComponents = SharedObject.ComponentList.Where(component => !component.IsDeleted).ToList();
            }
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, hierarchyExplorerParameter);
        }
        /// <summary>
        /// Handler for the messenger channel registered in the constructor; a payload that is not a
        /// list of mapping view models is ignored.
        /// </summary>
        private void RecieveObject(object recievedObject)
        {
            if (recievedObject is List<HierarchyExplorerMappingDetailViewModel>)
            {
                AddNewComponentList(recievedObject as List<HierarchyExplorerMappingDetailViewModel>);
            }
        }

        private void AddNewComponentList(List<HierarchyExplorerMappingDetailViewModel> newComponentList)
        {
            if (SharedObject.ComponentList != null)
            {
                // Saved rows flagged as removed and not chosen again keep their deleted state.
                var removedPtrIds = SharedObject.ComponentList.Where(x => x.IsDeleted && !newComponentList.Any(n => n.PtrId == x.PtrId)).Select(x => x.PtrId).ToList();
                if (SharedObject.Entity.HierarchyExplorerMapping != null)
                {
                    foreach (var savedComponent in SharedObject.Entity.HierarchyExplorerMapping.Where(x => removedPtrIds.Contains(x.PtrId)))
                    {
                        savedComponent.IsDeleted = true;
                    }
                }
                // The old collection's items are cleaned up before the reference is dropped.
                SharedObject.ComponentList.CleanupItems();
                SharedObject.ComponentList = null;
            }
            // Other items dropped by this replacement are simply gone, not flagged IsDeleted.
            // SetSave therefore marks their saved mappings deleted by PtrId.
            SharedObject.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
            SharedObject.ComponentList.AddRange(newComponentList);
            // Marks the tab dirty and raises ExternalChanges so the owner sees the replacement.
            AddIsDirty();
            RaiseExternalChanges();
        }

        /// <summary>
        /// Merges ComponentList into the entity's mappings, matched by PtrId. A PtrId that is
        /// already saved only copies its IsDeleted flag. A new PtrId adds the component's entity.
        /// Nothing is ever removed from the entity list; a saved PtrId missing from ComponentList
        /// is flagged IsDeleted.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject.Entity.HierarchyExplorerMapping == null)
            {
                SharedObject.Entity.HierarchyExplorerMapping = new List<Contracts.Custom.Common.HierarchyExplorerMappingDetail>();
            }
            if (SharedObject != null && SharedObject.ComponentList != null)
            {
                // Snapshot taken before any adds, so the loop at the end only checks mappings that
                // existed when SetSave started. Newly added entities are never flagged there.
                List<Contracts.Custom.Common.HierarchyExplorerMappingDetail> savedComponents = SharedObject.Entity.HierarchyExplorerMapping.ToList();
                if (SharedObject.ComponentList != null && SharedObject.ComponentList.Any())
                {
                    foreach (var component in SharedObject.ComponentList)
                    {
                        // Example: saved mappings A and B, ComponentList B (not deleted) and C.
                        // B's mapping gets IsDeleted false, C's entity is appended, and the loop
                        // below flags A as deleted.
                        if (savedComponents.Any(savedComponent => savedComponent.PtrId == component.PtrId))
                        {
                            var hierarchyExplorerMapping = savedComponents.FirstOrDefault(savedComponent => savedComponent.PtrId == component.PtrId);
                            if (hierarchyExplorerMapping != null)
                            {
                                hierarchyExplorerMapping.IsDeleted = component.IsDeleted;
                            }
                        }
                        else
                        {
                            SharedObject.Entity.HierarchyExplorerMapping.Add(component.Entity);
                        }
                    }
                }
                // Runs even when ComponentList is empty, so an empty list flags every saved
                // mapping as deleted.
                foreach (var savedComponent in savedComponents)
                {
                    if (!SharedObject.ComponentList.Any(component => component.PtrId == savedComponent.PtrId))
                    {
                        savedComponent.IsDeleted = true;
                    }
                }
            }
        }

        private void RaiseCommandChanges()
        {
            // Reading the property builds the command if needed, so the check always passes and
            // the enabled state is re-evaluated.
            if (RemoveComponentCommand != null)
            {
                RemoveComponentCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanRemoveComponent()
        {
            // Enabled whenever a row is selected.
            return SelectedComponent != null;
        }
        private void RemoveComponent()
        {
            if (SelectedComponent != null)
            {
                // A row with a non-blank HemId stays in the list with IsDeleted set, so SetSave
                // copies the flag to its saved mapping. A row without one is removed outright, and
                // SetSave then has nothing to add for it.
                if (!string.IsNullOrWhiteSpace(SelectedComponent.HemId))
                {
                    SelectedComponent.IsDeleted = true;
                }
                else
                {
                    // The row is found by PtrId, so the first row in ComponentList with the same
                    // PtrId as the selection is the one removed.
                    var tempComponent = SharedObject.ComponentList.FirstOrDefault(x => x.PtrId == SelectedComponent.PtrId);
                    if (tempComponent != null)
                    {
                        SharedObject.ComponentList.Remove(tempComponent);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (_offHirePeriodList != null)
            {
                _offHirePeriodList.Clear();
                _offHirePeriodList = null;
            }

            if (_impactList != null)
            {
                _impactList.Clear();
                _impactList = null;
            }

            if (_siteTypeList != null)
            {
                _siteTypeList.Clear();
                _siteTypeList = null;
            }
            if (_priorityList != null)
            {
                _priorityList.Clear();
                _priorityList = null;
            }

            if (_attachments != null)
            {
                // The handler is removed before the attachments are cleaned up, so a late
                // collection change cannot call into this disposed tab.
                _attachments.OnDocumentCollectionChanged -= RaiseExternalChanges;
                _attachments.Cleanup();
                _attachments = null;
            }
            // Fields are cleared directly rather than through property setters, so no change
            // notifications are raised during teardown.
            ExternalChanges = null;
            _mapComponentCommand = null;
            _removeComponentCommand = null;
            base.Cleanup();
        }
    }
}
