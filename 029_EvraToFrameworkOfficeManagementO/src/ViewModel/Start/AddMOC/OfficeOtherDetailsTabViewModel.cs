/*
 * Backs the "OTHER DETAILS" tab of an office management-of-change record, editing the
 * OfficeManagementOfChangeDetailViewModel passed in as SharedObject. The constructor registers for
 * messenger replies and starts loading four lookup lists in the background, while Refresh builds
 * and reloads the attachment list. Components are chosen in the hierarchy explorer:
 * NavigateToHierarchyExplorer opens it with this tab's ID, and the chosen list comes back through
 * the messenger to RecieveObject, which replaces SharedObject.ComponentList. SetSave folds that
 * list into the entity's mapping rows, and Cleanup releases the shared object, lists and
 * attachments.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    public class OfficeOtherDetailsTabViewModel : TabItemViewModel
    {
        #region Event
        /// <summary>
        /// Called through RaiseExternalChanges when the attachment collection changes or the
        /// component list is replaced. It stays null until a subscriber assigns it, and Cleanup
        /// resets it to null.
        /// </summary>
        public Action ExternalChanges = null;
        #endregion

        #region Fields

        private string _vesselId;
        /// <summary>
        /// Passed as the display name to the hierarchy explorer; the vessel id sent with it comes
        /// from SharedObject.VesselId.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// The four lookup lists are filled together by GetMOCDropdowns from one service call, and
        /// they stay null until that call returns a non-empty result.
        /// </summary>
        private List<OfficeMOCAttributeLookup> _priorityList;
        private bool _isCopyOtherDetails;
        private List<OfficeMOCAttributeLookup> _siteTypeList;
        /// <summary>
        /// Cleanup calls Cleanup on this object and drops it, so this tab ends the shared object's
        /// life.
        /// </summary>
        private OfficeManagementOfChangeDetailViewModel _sharedObject;
        private List<OfficeMOCAttributeLookup> _offHirePeriodList;
        private List<OfficeMOCAttributeLookup> _impactList;
        /// <summary>
        /// Created once, on the first Refresh, and reused by every later Refresh.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private RelayCommand _mapComponentCommand;
        private RelayCommand _removeComponentCommand;

        #endregion Fields

        #region Properties
        public List<OfficeMOCAttributeLookup> PriorityList
        {
            get
            {
                return this._priorityList;
            }
            set
            {
                Set(() => PriorityList, ref _priorityList, value);
            }
        }
        public bool IsCopyOtherDetails
        {
            get
            {
                return this._isCopyOtherDetails;
            }
            set
            {
                Set(() => IsCopyOtherDetails, ref _isCopyOtherDetails, value);
            }
        }

        public List<OfficeMOCAttributeLookup> SiteTypeList
        {
            get
            {
                return this._siteTypeList;
            }
            set
            {
                Set(() => SiteTypeList, ref _siteTypeList, value);
            }
        }
        public OfficeManagementOfChangeDetailViewModel SharedObject
        {
            get
            {
                return this._sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        public List<OfficeMOCAttributeLookup> OffHirePeriodList
        {
            get
            {
                return this._offHirePeriodList;
            }
            set
            {
                Set(() => OffHirePeriodList, ref _offHirePeriodList, value);
            }
        }
        public List<OfficeMOCAttributeLookup> ImpactList
        {
            get
            {
                return this._impactList;
            }
            set
            {
                Set(() => ImpactList, ref _impactList, value);
            }
        }
        public DocumentDetailCollectionViewModel Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                Set(() => Attachments, ref _attachments, value);
            }
        }
        public HierarchyExplorerMappingDetailViewModel SelectedComponent
        {
            get
            {
                return this._selectedComponent;
            }
            set
            {
                // Set returns true only when the value actually changed, so the Remove command is
                // re-queried only then; its CanExecute depends on this property.
                var hasChanged = Set(() => SelectedComponent, ref _selectedComponent, value);
                if (hasChanged)
                {
                    RaiseCommandChanges();
                }
            }
        }
        
        public RelayCommand MapComponentCommand
        {
            get
            {
                // Built lazily on first read; CanMapComponent always returns true, so mapping is
                // always enabled.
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

        #endregion Properties

        #region Constructor

        /// <summary>
        /// The messenger token is this tab's ID plus the description of
        /// HierarchySelection.Component, the same ID and selection handed to the picker in
        /// NavigateToHierarchyExplorer, so its reply reaches this instance. Parameter is set after
        /// SharedObject, so both refer to the same object. The dropdown task is not awaited: the
        /// constructor returns at once, and the lists fill when the lookup call completes.
        /// </summary>
        public OfficeOtherDetailsTabViewModel(INavigationContext navigationContext, OfficeManagementOfChangeDetailViewModel sharedObject, string vesselId, string vesselName)
            : base(navigationContext, "OTHER DETAILS", true)
        {
            Messenger.Default.Register<object>(this, ID + HierarchySelection.Component.GetDescription(), RecieveObject);
            SharedObject = sharedObject;
            Parameter = _sharedObject;
            _vesselId = vesselId;
            _vesselName = vesselName;
            var taskDropdowns = GetDropDowns();
        }


        /// <summary>
        /// Design-time constructor using a design navigation context; it sets up nothing else.
        /// </summary>
        public OfficeOtherDetailsTabViewModel()
            : base(Default.NavigationContext.DesignContext(), "OTHER DETAILS", true)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion Constructor

        #region Methods

        #region Intialize
        /// <summary>
        /// The parameter is ignored; a refresh only re-initialises the attachments.
        /// </summary>
        public override void Refresh(object parameter)
        {
            InitialiseAttachments();
        }

        private void InitialiseAttachments()
        {
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.OfficeMOC,
                    Category = DocumentCategory.OfficeMOC,
                    IsFinalSave = false,
                    DctId = DocumentCategoryType.OfficeMOC.GetKeyValue(),
                    EtxId = "GLAS00000090"
                });
            }
            // Before each reload, the attachment list is pointed at SharedObject.ModId and
            // SharedObject.VesselId. When SharedObject is null, the source and vessel ids from the
            // previous call stay in place.
            if (SharedObject != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = SharedObject.ModId;
                Attachments.Parameters.VesselId = SharedObject.VesselId;
            }
            Attachments.Refresh();
            // Document collection changes are forwarded to ExternalChanges; Cleanup detaches this
            // handler before cleaning up the attachments.
            Attachments.OnDocumentCollectionChanged += this.RaiseExternalChanges;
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
            // The base class's current token is released and a new one is created for this load,
            // which is then passed to the lookup call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetMOCDropdowns(token);
        }
        #endregion Initialize

        #region Events
        /// <summary>
        /// Both validations always run, because each call is the left operand of its &amp;&amp;, so
        /// every error surfaces. The tab is valid only if both pass, and a null SharedObject counts
        /// as valid.
        /// </summary>
        public override bool Validate()
        {
            var valid = true;
            if (SharedObject != null)
            { valid = SharedObject.Validate() && valid; }

            return base.Validate() && valid;
        }
        /// <summary>
        /// One service call fetches all four lookup types. The busy count is raised before the call
        /// and lowered in finally, so it stays balanced on success, cancellation or error.
        /// Cancellation is swallowed and leaves result null, so the existing lists stay as they
        /// were; other exceptions propagate after the busy count is lowered.
        /// </summary>
        private async Task GetMOCDropdowns(CancellationToken token)
        {
            AddIsBusy();
            List<MOCAttributeLookupType> lookupCodes = new List<MOCAttributeLookupType>()
                {
                    MOCAttributeLookupType.MO_OFF_HIRE_PERIOD,
                    MOCAttributeLookupType.MO_IMPACT,
                    MOCAttributeLookupType.MO_SITE_TYPE,
                    MOCAttributeLookupType.MO_PRIORITY
                };
            List<OfficeMOCAttributeLookup> result = null;
            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }

            finally
            {
                RemoveIsBusy();
            }
            // The result is split by MoaLookupCode. For example, three off-hire items and two
            // priority items give OffHirePeriodList 3 and PriorityList 2, with ImpactList and
            // SiteTypeList as empty lists, not null. Items with any other code are dropped, and an
            // empty result leaves all four lists unchanged.
            if (result != null && result.Any())
            {
                OffHirePeriodList = result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.MO_OFF_HIRE_PERIOD.GetKeyValue()).ToList();
                ImpactList = result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.MO_IMPACT.GetKeyValue()).ToList();
                SiteTypeList = result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.MO_SITE_TYPE.GetKeyValue()).ToList();
                PriorityList = result.Where(item => item.MoaLookupCode == MOCAttributeLookupType.MO_PRIORITY.GetKeyValue()).ToList();
            }
        }
        private bool CanMapComponent()
        {
            return true;
        }
        private void NavigateToHierarchyExplorer()
        {
            // SharedObject must be non-null here. Passing ID as the parameter lets the picker's
            // reply match the token registered in the constructor.
            HierarchyExplorerParameter parameter = new HierarchyExplorerParameter(SharedObject.VesselId, _vesselName, ID, HierarchySelection.Component);
            parameter.SourceReferenceId = HierarchyExplorerMappingSource.OtherDetails.GetKeyValue();
            parameter.PopupOriginModule = VesselModules.OfficeManagementOfChange.GetKeyValue();

            // Only components not flagged deleted are preselected; when there are none,
            // SelectedComponents is left at its default.
            if (SharedObject.ComponentList != null && SharedObject.ComponentList.Any(x => !x.IsDeleted))
            {
                parameter.SelectedComponents = SharedObject.ComponentList.Where(component => !component.IsDeleted).ToList();
            }
            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, parameter);
        }


        /// <summary>
        /// Only a List&lt;HierarchyExplorerMappingDetailViewModel&gt; is acted on; any other
        /// payload sent with this token is ignored.
        /// </summary>
        private void RecieveObject(object recievedObject)
        {
            if (recievedObject is List<HierarchyExplorerMappingDetailViewModel>)
            {
                AddNewComponentList(recievedObject as List<HierarchyExplorerMappingDetailViewModel>);
            }
        }
        /// <summary>
        /// The picker's list is taken as the complete selection, so it replaces the current list
        /// instead of merging with it. For example, with a list holding A (deleted) and B and a
        /// picker result of B and C, removedPtrIds is [A], the entity row A is flagged deleted, and
        /// the new list holds B and C. The record is then marked dirty and listeners are notified.
        /// </summary>
        private void AddNewComponentList(List<HierarchyExplorerMappingDetailViewModel> newComponentList)
        {
            if (SharedObject.ComponentList != null)
            {
                // Saved rows flagged as removed and not chosen again keep their deleted state.
                var removedPtrIds = SharedObject.ComponentList.Where(x => x.IsDeleted && !newComponentList.Any(n => n.PtrId == x.PtrId)).Select(x => x.PtrId).ToList();
                // The deleted flag lives only on the list items, which are discarded next, so it
                // is copied onto the matching entity rows first.
                if (SharedObject.Entity.HierarchyExplorerMapping != null)
                {
                    foreach (var savedComponent in SharedObject.Entity.HierarchyExplorerMapping.Where(x => removedPtrIds.Contains(x.PtrId)))
                    {
                        savedComponent.IsDeleted = true;
                    }
                }
                SharedObject.ComponentList.CleanupItems();
                SharedObject.ComponentList = null;
            }
            // A new collection is built even when there was no previous list.
            SharedObject.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
            SharedObject.ComponentList.AddRange(newComponentList);
            AddIsDirty();
            RaiseExternalChanges();
        }

        /// <summary>
        /// Merges ComponentList into the entity's mapping list by PtrId. Rows already in the entity
        /// only take the IsDeleted flag, and rows not found there are appended with their entity.
        /// A saved row missing from ComponentList, dropped in the picker, is marked deleted. For
        /// example, saved rows A and B plus list items A (deleted) and C give A and B marked
        /// deleted and C added.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject.Entity.HierarchyExplorerMapping == null)
            {
                SharedObject.Entity.HierarchyExplorerMapping = new List<HierarchyExplorerMappingDetail>();
            }
            if (SharedObject != null && SharedObject.ComponentList != null)
            {
                // The copy holds the same row objects, so IsDeleted set through it lands on the
                // entity. Rows appended below are not in the copy, so the final pass never
                // revisits them.
                var savedComponents = SharedObject.Entity.HierarchyExplorerMapping.ToList();
                if (SharedObject.ComponentList != null && SharedObject.ComponentList.Any())
                {
                    foreach (HierarchyExplorerMappingDetailViewModel component in SharedObject.ComponentList)
                    {
                        // Items are matched by PtrId. If several saved rows share a PtrId, only
                        // the first takes the flag.
                        if (savedComponents.Any(savedComponent => savedComponent.PtrId == component.PtrId))
                        {
                            var savedComponent =
                                savedComponents.FirstOrDefault(savedComponent => savedComponent.PtrId == component.PtrId);
                            if (savedComponent != null) savedComponent.IsDeleted = component.IsDeleted;
                        }
                        else
                        {
                            // A new item's Entity is appended with whatever IsDeleted value it
                            // carries.
                            SharedObject.Entity.HierarchyExplorerMapping.Add(component.Entity);
                        }
                    }
                }
                // A saved row whose PtrId is absent from ComponentList is flagged deleted, so an
                // empty (non-null) ComponentList marks every saved row deleted. A null
                // ComponentList skips the whole merge.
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
            // Reading the property builds the command on first use. Re-querying CanExecute keeps
            // the Remove button in step with SelectedComponent.
            if (this.RemoveComponentCommand != null)
            {
                this.RemoveComponentCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanRemoveComponent()
        {
            return this.SelectedComponent != null;
        }
        /// <summary>
        /// A row with a non-blank HemId is only flagged deleted and stays in the list, so SetSave
        /// carries the flag to the entity. A row without one is removed outright and, once absent
        /// from the list, is either never added or flagged deleted by SetSave's final pass.
        /// </summary>
        private void RemoveComponent()
        {
            if (SelectedComponent != null)
            {
                if (!string.IsNullOrWhiteSpace(SelectedComponent.HemId))
                {
                    SelectedComponent.IsDeleted = true;
                }
                else
                {
                    // The list entry is found by PtrId rather than by reference, and only the
                    // first match is removed.
                    var component = SharedObject.ComponentList.FirstOrDefault(x => x.PtrId == SelectedComponent.PtrId);
                    if (component != null)
                    {
                        SharedObject.ComponentList.Remove(component);
                    }
                }
            }
        }
        #endregion Events

        /// <summary>
        /// The attachment handler is detached before the attachments are cleaned up. The commands
        /// are nulled, so reading their properties again would build new ones.
        /// </summary>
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
                _attachments.OnDocumentCollectionChanged -= this.RaiseExternalChanges;
                _attachments.Cleanup();
                _attachments = null;
            }
            ExternalChanges = null;
            _mapComponentCommand = null;
            _removeComponentCommand = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
