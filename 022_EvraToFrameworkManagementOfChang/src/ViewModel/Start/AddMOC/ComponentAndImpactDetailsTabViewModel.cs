/*
 * Backs the tab where a management-of-change record's affected components and its attachments are
 * edited. MapComponentCommand opens a hierarchy explorer with this tab's ID. Component lists that
 * come back over the messenger are merged into the shared ManagementOfChangeDetail.ComponentList,
 * skipping any PtrId already present. Attachments are built on the first Refresh and uploaded by
 * SaveDocuments once the saved record has a ModId. Component and attachment changes re-evaluate
 * command state and invoke the owner's ExternalChanges callback. Cleanup unregisters the messenger
 * token and releases the detail, lists, attachments and commands.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class ComponentAndImpactDetailsTabViewModel : TabItemViewModel
    {        
        /// <summary>
        /// Public callback that RaiseExternalChanges and RaiseCommandChanges invoke when components
        /// or attachments change; Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;
        private DocumentDetailCollectionViewModel _attachments;
        private HierarchyExplorerMappingDetailViewModel _selectedComponent;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        private bool _isPostponeWorkOrderViaMoc;
        private List<MOCAttributeLookup> _priorityList;
        private List<MOCAttributeLookup> _siteTypeList;
        private List<MOCAttributeLookup> _offHirePeriodList;
        private List<MOCAttributeLookup> _impactList;
        private bool _isFromFinalChangeProcess;
        private bool _isInViewMode;
        private RelayCommand<HierarchyExplorerMappingDetailViewModel> _removeComponentCommand;
        private RelayCommand _mapComponentCommand;

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        public HierarchyExplorerMappingDetailViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                // Set returns true only when the reference actually changes, so command state is
                // re-evaluated only on a real selection change.
                if (Set(() => SelectedComponent, ref _selectedComponent, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        public bool IsPostponeWorkOrderViaMoc
        {
            get { return _isPostponeWorkOrderViaMoc; }
            set { Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value); }
        }

        public List<MOCAttributeLookup> PriorityList
        {
            get { return _priorityList; }
            set { Set(() => PriorityList, ref _priorityList, value); }
        }

        public List<MOCAttributeLookup> SiteTypeList
        {
            get { return _siteTypeList; }
            set { Set(() => SiteTypeList, ref _siteTypeList, value); }
        }

        public List<MOCAttributeLookup> OffHirePeriodList
        {
            get { return _offHirePeriodList; }
            set { Set(() => OffHirePeriodList, ref _offHirePeriodList, value); }
        }

        public List<MOCAttributeLookup> ImpactList
        {
            get { return _impactList; }
            set { Set(() => ImpactList, ref _impactList, value); }
        }

        public bool IsFromFinalChangeProcess
        {
            get { return _isFromFinalChangeProcess; }
            set { Set(() => IsFromFinalChangeProcess, ref _isFromFinalChangeProcess, value); }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Created on first access; CanRemoveComponent enables it for any non-null component.
        /// </summary>
        public RelayCommand<HierarchyExplorerMappingDetailViewModel> RemoveComponentCommand
        {
            get
            {
                return _removeComponentCommand
                ?? (_removeComponentCommand = new RelayCommand<HierarchyExplorerMappingDetailViewModel>(RemoveComponent, CanRemoveComponent));
            }
        }

        /// <summary>
        /// Has no can-execute predicate, so it is always enabled.
        /// </summary>
        public RelayCommand MapComponentCommand
        {
            get
            {
                return _mapComponentCommand
                ?? (_mapComponentCommand = new RelayCommand(NavigateToHierarchyExplorer));
            }
        }

        public ComponentAndImpactDetailsTabViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel managementOfChangeDetail, bool isPostponeWorkOrderViaMoc)
            : base(navigationContext, "COMPONENT & IMPACT DETAILS", true, false)
        {
            // The token combines this tab's ID with the SingleComponent description, so messages
            // sent to a different tab's ID do not reach this one; Cleanup unregisters with the
            // same token.
            Messenger.Default.Register<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.SingleComponent), RecieveObject);

            IsPostponeWorkOrderViaMoc = isPostponeWorkOrderViaMoc;
            ManagementOfChangeDetail = managementOfChangeDetail;
        }

        public override void Refresh(object parameter)
        {
            // Attachments are prepared before the base refresh runs.
            InitializeAttachments();
            base.Refresh(parameter);
        }

        private void InitializeAttachments()
        {
            // The attachment collection is created once, and later refreshes reuse it.
            if (Attachments == null)
            {
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    DocumentSubModule = SubModule.MANAGEMENT_OF_CHANGE,
                    Category = DocumentCategory.MocAttachments,
                    IsFinalSave = false,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ATTACHMENT),
                    EtxId = "GLAS00000090",
                });
            }

            // Source and vessel ids are copied on every refresh, so uploads and listings follow
            // the current record's ModId and VesselId.
            if (_managementOfChangeDetail != null && Attachments.Parameters != null)
            {
                Attachments.Parameters.SourceId = _managementOfChangeDetail.ModId;
                Attachments.Parameters.VesselId = _managementOfChangeDetail.VesselId;
            }

            Attachments.Refresh();
            // Additions or removals in the attachment collection run RaiseCommandChanges; Cleanup
            // detaches this handler.
            Attachments.OnDocumentCollectionChanged += RaiseCommandChanges;
        }

        private void RecieveObject(object recievedObject)
        {
            // Payloads of any other type on this token are ignored.
            if (recievedObject is List<HierarchyExplorerMappingDetailViewModel>)
            {
                AddNewComponentList(recievedObject as List<HierarchyExplorerMappingDetailViewModel>);
            }
        }

        private void AddNewComponentList(List<HierarchyExplorerMappingDetailViewModel> newComponentList)
        {
            // The detail may arrive without a component list, so one is created before merging.
            if (ManagementOfChangeDetail.ComponentList == null)
            {
                ManagementOfChangeDetail.ComponentList = new SpecialisedObservableCollection<HierarchyExplorerMappingDetailViewModel>(NavigationContext);
            }

            // Deduplication is by PtrId against the existing list, including entries already
            // flagged IsDeleted. For example, if the list holds A and B and the message carries B
            // and C, only C is added.
            ManagementOfChangeDetail.ComponentList.AddRange(newComponentList.Where(x => !_managementOfChangeDetail.ComponentList.Select(y => y.PtrId).Contains(x.PtrId)));

            // Updates the detail's component count, marks the tab dirty and notifies listeners.
            // ExternalChanges is invoked here and again inside RaiseCommandChanges.
            ManagementOfChangeDetail.SetComponentListCount();
            AddIsDirty();
            RaiseExternalChanges();
            RaiseCommandChanges();
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private bool CanRemoveComponent(HierarchyExplorerMappingDetailViewModel obj)
        {
            return obj != null;
        }

        /// <summary>
        /// A component with a HemId is only flagged IsDeleted and stays in the list. One with a
        /// blank HemId is removed outright, matched by PtrId rather than by reference.
        /// </summary>
        private void RemoveComponent(HierarchyExplorerMappingDetailViewModel obj)
        {
            if (obj != null)
            {
                if (!string.IsNullOrWhiteSpace(obj.HemId))
                {
                    obj.IsDeleted = true;
                }
                else
                {
                    var item = _managementOfChangeDetail.ComponentList.FirstOrDefault(x => x.PtrId == obj.PtrId);
                    if (item != null)
                    {
                        _managementOfChangeDetail.ComponentList.Remove(item);
                    }
                }
                // Recomputes the detail's component count after either kind of removal, then marks
                // the tab dirty.
                if (ManagementOfChangeDetail != null)
                {
                    ManagementOfChangeDetail.SetComponentListCount();
                }
                AddIsDirty();
            }
        }

        private void NavigateToHierarchyExplorer()
        {
            // Passes this tab's ID and SingleComponent, the same two values that make up the
            // messenger token registered in the constructor.
            var param = new HierarchyExplorerParameter(_managementOfChangeDetail.VesselId, _managementOfChangeDetail.VesselName, ID, HierarchySelection.SingleComponent)
            {
                SourceReferenceId = EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.ManagementOfChange),
                PopupOriginModule = EnumsHelper.GetKeyValue(VesselModules.FRAMEWORK)
            };

            // Only non-deleted components are preselected in the explorer. If there are none,
            // SelectedComponents is left unset.
            if (_managementOfChangeDetail.ComponentList != null && _managementOfChangeDetail.ComponentList.Any(x => !x.IsDeleted))
            {
                param.SelectedComponents = _managementOfChangeDetail.ComponentList.Where(component => !component.IsDeleted).ToList();
            }

            VMService.ModuleNavigationService.Common.NavigateHierarchyExplorer(NavigationContext, param);
        }

        /// <summary>
        /// Re-evaluates both commands' can-execute state and invokes ExternalChanges. It is called
        /// when the selection changes, when the attachment collection changes and after components
        /// are added.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (RemoveComponentCommand != null)
            {
                RemoveComponentCommand.RaiseCanExecuteChanged();
            }
            if (MapComponentCommand != null)
            {
                MapComponentCommand.RaiseCanExecuteChanged();
            }
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Uploads only when the saved result has a non-blank ModId and there is at least one
        /// attachment. The busy indicator is always released in finally. Cancellation is swallowed,
        /// while any other exception propagates to the caller.
        /// </summary>
        public async Task SaveDocuments(ManagementOfChangeDetail result)
        {
            if (result != null && !string.IsNullOrWhiteSpace(result.ModId))
            {
                if ((Attachments != null && Attachments.Any()))
                {
                    AddIsBusy();
                    {
                        try
                        {
                            await Attachments.UploadAttachments(result.VesselId, result.ModId, DocumentCategory.MocAttachments);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
            }
        }

        public override void Cleanup()
        {
            // Must use the same token as the constructor's registration, or the messenger keeps
            // delivering to this instance.
            Messenger.Default.Unregister<object>(this, ID + EnumsHelper.GetDescription(HierarchySelection.SingleComponent), RecieveObject);

            if (SelectedComponent != null)
            {
                SelectedComponent.Cleanup();
                SelectedComponent = null;
            }
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            if (PriorityList != null)
            {
                PriorityList = null;
            }

            if (SiteTypeList != null)
            {
                SiteTypeList = null;
            }

            if (OffHirePeriodList != null)
            {
                OffHirePeriodList = null;
            }

            if (ImpactList != null)
            {
                ImpactList = null;
            }

            // The handler is detached before cleanup, so the released collection no longer calls
            // back into this tab.
            if (_attachments != null)
            {
                _attachments.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _attachments.Cleanup();
                _attachments = null;
            }

            // Nulling the commands lets their getters build fresh instances if this object is used
            // again.
            ExternalChanges = null;
            _mapComponentCommand = null;
            _removeComponentCommand = null;

            base.Cleanup();
        }
    }
}
