/*
 * Drives an add, edit, copy or view screen for one inspection template, whose data lives in a
 * single shared InspectionTemplateDetailViewModel that every tab receives. RefreshAsync reads a
 * MarineMaintenanceParameter and sets the title. It then either copies or loads the template into
 * SharedObject, and only after that builds the tabs, since each tab is constructed with the shared
 * object. Saving first pushes tab edits into the shared object, then validates and saves it. The
 * SaveExecuted event then notifies the parent, saves vessel mappings and attachments, clears dirty
 * flags, and either closes the screen or reloads it. Save and Cancel stay enabled while the shared
 * object, the navigation context or any tab holds unsaved changes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    public class InspectionAddEditTemplateViewModel : EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel
    {              
        /// <summary>
        /// Callback supplied by the caller; it is invoked after each successful save so the caller
        /// can reload its own list.
        /// </summary>
        private Action _refreshExternalListAction;
        /// <summary>
        /// Used as the Messenger token when announcing a successful save, so only listeners
        /// registered with this id receive it.
        /// </summary>
        private string _parentId;
        private MarineMaintenanceParameter _parameter;
        
        /// <summary>
        /// A blank id means a new template. After a successful save it is replaced with the saved
        /// template's id.
        /// </summary>
        private string _inspectionTemplateId;
        /// <summary>
        /// Selects the copy service on refresh. It is reset to false once a save succeeds, so later
        /// reloads fetch the saved template rather than copying again.
        /// </summary>
        private bool _copyInspectionTemplate;
        private bool _vesselMappingEnabled;
        private bool _showVesselMappingTabSelected;
        /// <summary>
        /// Kept only when the vessel mapping tab was actually added. Its presence makes
        /// CheckVesselMapping skip its own check and makes SaveExecutedAsync save the tab after the
        /// template itself.
        /// </summary>
        private InspectionTemplateVesselMappingTabViewModel _vesselMappingTab;

        private TabCollectionViewModel _tabItems;

        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set { Set(() => TabItems, ref _tabItems, value); }
        }

        private InspectionTemplateDetailViewModel _sharedObject;

        public InspectionTemplateDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        /// <summary>
        /// At runtime the tabs are not built here. RefreshAsync creates them after the template
        /// data is loaded; the design-mode branch only supplies sample tabs for the designer.
        /// </summary>
        public InspectionAddEditTemplateViewModel()
            : base("Add Template", "Add Template", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("InspectionGeometry"))
        {
            if (IsInDesignMode)
            {
                TabItems = new TabCollectionViewModel(NavigationContext, new Common.Module.Patterns.Tabs.TabItemViewModel[] {               
               new InspectionTemplateDetailTabViewModel(),
               new InspectionTemplateSectionTabViewModel(),
               new InspectionTemplateMappingTabViewModel(),
            });
            }
        }

        #region Commands

        private RelayCommand _submitTemplateCommand;
        public RelayCommand SubmitTemplateCommand
        {
            get
            {
                return _submitTemplateCommand ?? (_submitTemplateCommand = new RelayCommand(SubmitTemplate, CanSubmitTemplate));
            }
        }

        private RelayCommand _saveTemplateCommand;
        public RelayCommand SaveTemplateCommand
        {
            get
            {
                return _saveTemplateCommand ?? (_saveTemplateCommand = new RelayCommand(SaveTemplate, CanSaveTemplate));
            }
        }

        private RelayCommand _cancelTemplateCommand;
        public RelayCommand CancelTemplateCommand
        {
            get
            {
                return _cancelTemplateCommand ?? (_cancelTemplateCommand = new RelayCommand(CancelTemplate, CanCancel));
            }
        }
        #endregion
        /// <summary>
        /// ExtractParameters must run first because SetTitle and both load paths read the fields it
        /// fills. The copy path builds the tabs here, while RefreshInspectionTemplateDetails builds
        /// them itself.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTitle();

            if (_copyInspectionTemplate)
            {
               await CopyInspectionTemplateDetails();
                InitialiseTabs();
            }
            else
            {
               await RefreshInspectionTemplateDetails();
            }
        }

        /// <summary>
        /// Called by the tabs and by SharedObject property changes so that Save and Cancel
        /// re-evaluate their dirty-based CanExecute.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveTemplateCommand != null)
            {
                _saveTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_cancelTemplateCommand != null)
            {
                _cancelTemplateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The non-short-circuit &amp; makes every tab and the shared object run Validate even
        /// after one fails, so each can show its own errors. For example, results true, false, true
        /// still evaluate all three and give false.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;

            foreach (var tab in TabItems)
            {
                result = tab.Validate() & result;
            }

            if (SharedObject != null)
            {
                result = SharedObject.Validate() & result;
            }
            return result;
        }

        /// <summary>
        /// When the parameter is not a MarineMaintenanceParameter, the previous field values stay
        /// as they were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            _parameter = parameter as MarineMaintenanceParameter;

            if (_parameter != null)
            {
                _parentId = _parameter.ParentId;
                _inspectionTemplateId = _parameter.InspectionTemplateId;
                _copyInspectionTemplate = _parameter.CopyInspectionTemplate;
                _refreshExternalListAction = _parameter.RefreshExternalListAction;
                _vesselMappingEnabled= _parameter.VesselMappingEnabled;
                _showVesselMappingTabSelected = _parameter.ShowVesselMappingTabSelected;
            }
        }

        /// <summary>
        /// Copy takes precedence over view mode. An id with copy set gives "Copy Template" even
        /// when IsInViewMode is true, and a blank id always gives "Add Template".
        /// </summary>
        private void SetTitle()
        {
            if (string.IsNullOrWhiteSpace(_inspectionTemplateId))
            {
                Title = "Add Template";
            }
            else
            {
                if (_copyInspectionTemplate)
                {
                    Title = "Copy Template";
                }
                else if (_parameter != null && _parameter.IsInViewMode)
                {
                    Title = "View Template";
                }
                else
                {
                    Title = "Edit Template";
                }
            }
        }

        /// <summary>
        /// Expects SharedObject to be loaded and _parameter to be set, because every tab
        /// constructor receives both the shared object and _parameter.IsInViewMode. The detail and
        /// section tabs always come first, and the audit log tab is always last.
        /// </summary>
        private void InitialiseTabs()
        {
            TabItems = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] {
                new InspectionTemplateDetailTabViewModel(NavigationContext, SharedObject, _copyInspectionTemplate,_parameter.IsInViewMode){ RaiseExternalChanged = RaiseCommandChanges },
                new InspectionTemplateSectionTabViewModel(NavigationContext, SharedObject, _copyInspectionTemplate,_parameter.IsInViewMode){ ExternalChanges = RaiseCommandChanges }               
            });
           
            if (_vesselMappingEnabled)
            {
                // The vessel mapping tab is added only when the module's security key grants
                // permission. When mapping is enabled but permission is denied, neither mapping
                // tab is added.
                bool isVesselMappingSecurityAllowed = VMService.ModuleService.GetSecurityKey(EnumsHelper.GetKeyValue<Framework.Resource.Enum.Module>(Framework.Resource.Enum.Module.MarineMaintenance),
                                                     "D0D8116F-48EE-454C-9E45-522EEA27F7E7").Permission;

                if (isVesselMappingSecurityAllowed)
                {
                    _vesselMappingTab = new InspectionTemplateVesselMappingTabViewModel(NavigationContext, SharedObject,_parameter.IsInViewMode) { ExternalChanges = RaiseCommandChanges };
                    TabItems.Add(_vesselMappingTab);
                    _vesselMappingTab.IsSelected = _showVesselMappingTabSelected;
                }
            }
            else
            {
                // With vessel mapping disabled, the other mapping tab is used instead, and it is
                // never pre-selected.
                TabItems.Add(new InspectionTemplateMappingTabViewModel(NavigationContext, SharedObject,_parameter.IsInViewMode) { ExternalChanges = RaiseCommandChanges });
            }
            TabItems.Add(new InspectionTemplateAuditLogTabViewModel(NavigationContext, SharedObject));
        }

        private bool CanSubmitTemplate()
        {
            return true;
        }

        private void SubmitTemplate()
        {
           
        }

        /// <summary>
        /// Save is enabled by any pending change in the shared object, the navigation context or
        /// the tabs. CanCancel uses the same test.
        /// </summary>
        private bool CanSaveTemplate()
        {
            var isDirty = CheckIfAnyTabDirty();
            return (SharedObject != null && SharedObject.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty) || isDirty;
        }

        /// <summary>
        /// Stops at the first dirty tab. A tab whose own IsDirty is false can still count as dirty
        /// through nested items: detail-tab scales that are dirty or new, or any dirty section in
        /// the section tab's tree.
        /// </summary>
        private bool CheckIfAnyTabDirty()
        {
            var result = false;
            if (TabItems != null && TabItems.Any())
            {
                foreach (var tabItem in TabItems)
                {
                    if (tabItem.IsDirty)
                    {
                        result = true;
                        break;
                    }
                    else
                    {
                        if (tabItem.GetType() == typeof(InspectionTemplateDetailTabViewModel))
                        {
                            var templateDetailTab = (InspectionTemplateDetailTabViewModel)tabItem;
                            if (templateDetailTab != null && templateDetailTab.ScaleList != null && templateDetailTab.ScaleList.Any(x => x.IsDirty||x.IsNew==true))
                            {
                                result = true;
                                break;
                            }
                        }
                        else if (tabItem.GetType() == typeof(InspectionTemplateSectionTabViewModel))
                        {
                            var templateSectionTab = (InspectionTemplateSectionTabViewModel)tabItem;
                            if (templateSectionTab != null && templateSectionTab.Sections != null && CheckIfAnySectionDirty(templateSectionTab.Sections))
                            {
                                result = true;
                                break;
                            }
                        }
                        else if (tabItem.GetType() == typeof(InspectionTemplateMappingTabViewModel))
                        {
                            var templateMappingTab = (InspectionTemplateMappingTabViewModel)tabItem;
                            if (templateMappingTab != null && templateMappingTab.IsDirty)
                            {
                                result = true;
                                break;
                            }
                        }                        
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Depth-first over the section tree. A section counts if it is dirty or new, or if any of
        /// its images, questions, mapped system areas or attributes is dirty; otherwise its child
        /// sections are searched. Example: a clean top section whose child has one dirty question
        /// makes the recursive call return true and ends the loop.
        /// </summary>
        private bool CheckIfAnySectionDirty(IList<InspectionTemplateSectionDetailViewModel> sections)
        {
            var result = false;
            if (sections != null && sections.Any())
            {
                foreach (var section in sections)
                {
                    result = section.IsDirty || section.IsNew || (section.ImageDetailList != null && section.ImageDetailList.Any(image => image.IsDirty))
                        || (section.QuestionDetailList != null && section.QuestionDetailList.Any(question => question.IsDirty))
                        || (section.MappedSystemAreaList != null && section.MappedSystemAreaList.Any(systemArea => systemArea.IsDirty))
                        || (section.AdditionalAttributes != null && section.AdditionalAttributes.Any(attribute => attribute.IsDirty));

                    if (result)
                    {
                        break;
                    }
                    if (section.ChildSections != null && section.ChildSections.Any())
                    {
                        result = CheckIfAnySectionDirty(section.ChildSections);
                        if (result)
                        {
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// SetSaveData runs before Validate so the tabs copy their pending edits into the shared
        /// object before it is checked. The save is started without awaiting; what follows a
        /// successful save is handled in SharedObject_SaveExecuted.
        /// </summary>
        private void SaveTemplate()
        {
            SetSaveData();
            if (Validate() && CheckVesselMapping())
            {
                var task = SaveTemplateAsync();
            }
        }

        /// <summary>
        /// Only active templates are checked. When the vessel mapping tab exists, its mappings are
        /// saved separately after the template, so nothing is required here. Otherwise at least one
        /// vessel type mapping that is not marked deleted must exist, or an error alert is shown
        /// and the save stops.
        /// </summary>
        private bool CheckVesselMapping()
        {
            bool result = true;
            if (SharedObject != null && SharedObject.IsActiveTemplate) 
            {
                if (_vesselMappingEnabled && _vesselMappingTab != null)
                {
                    result = true;                 
                }
                else
                {
                    result = SharedObject.Entity != null
                            && SharedObject.Entity.VesselTypeMapping != null
                            && SharedObject.Entity.VesselTypeMapping.Any(x => !x.IsDeleted);
                    if (!result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "At least one vessel type should be selected.");
                    }
                }                
            }
            return result;
        }

        /// <summary>
        /// Types are matched exactly with GetType(), so only the detail, section and older mapping
        /// tabs have SetSave called; the vessel mapping and audit log tabs are left alone.
        /// </summary>
        private void SetSaveData()
        {
            foreach (TabItemViewModel tabItem in TabItems)
            {
                if (tabItem.GetType() == typeof(InspectionTemplateDetailTabViewModel))
                {
                    ((InspectionTemplateDetailTabViewModel)tabItem).SetSave();
                }
                else if (tabItem.GetType() == typeof(InspectionTemplateSectionTabViewModel))
                {
                    ((InspectionTemplateSectionTabViewModel)tabItem).SetSave();
                }
                else if (tabItem.GetType() == typeof(InspectionTemplateMappingTabViewModel))
                {
                    ((InspectionTemplateMappingTabViewModel)tabItem).SetSave();
                }
            }
        }

        private async Task SaveTemplateAsync()
        {
            if (_sharedObject != null)
            {
                await SharedObject.Save();
            }
        }

        private void RefreshExternalList()
        {
            if (_refreshExternalListAction != null)
            {
                _refreshExternalListAction.Invoke();
            }
        }

        /// <summary>
        /// Releasing the current token before taking a new one ties this load to a fresh
        /// cancellation token. A cancelled or skipped request leaves response null, which falls
        /// through to a new draft template.
        /// </summary>
        private async Task GetInspectionTemplateDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();
            InspectionTemplateDetail response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_inspectionTemplateId))
                {
                    response = await VMService.DataService.MaintainerService.GetInspectionTemplateDetail(_inspectionTemplateId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // clearing down the properties in the viewmodel
            if (response != null)
            {
                // Replacing SharedObject discards the previous edit state; the tabs built
                // afterwards bind to this new instance.
                SharedObject = new InspectionTemplateDetailViewModel(response, NavigationContext, false);
            }
            else
            {
                // A new template starts as Draft with an executive summary required. The copy path
                // sets only the Draft status.
                SharedObject = new InspectionTemplateDetailViewModel(NavigationContext, false)
                {
                    StatusId = EnumsHelper.GetKeyValue<InspectionMaintainerStatus>(InspectionMaintainerStatus.Draft),
                    IsExecutiveSummaryRequired = true
                };
            }
            // These handlers connect the shared object back to this view model: property changes
            // refresh command state, and SaveExecuted drives the post-save steps.
            // SetStartMarkDirty is called after the handlers are attached.
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            SharedObject.SetStartMarkDirty();
        }

        /// <summary>
        /// Acts only when the save reported success (Data is true). Storing TplId gives a newly
        /// added template its id, and that id decides later whether the screen closes or reloads.
        /// </summary>
        private void SharedObject_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                if (SharedObject != null)
                {
                    _inspectionTemplateId = SharedObject.TplId;
                }
                _copyInspectionTemplate = false;

                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(eventArgs.Data, _parentId);
                // Not awaited, so the external list refresh below runs while vessel mappings and
                // attachments may still be saving.
                var task = SaveExecutedAsync();
                RefreshExternalList();
            }
        }

        /// <summary>
        /// The vessel mapping tab is saved with the template id known after the save, and
        /// attachments are saved only after it finishes.
        /// </summary>
        private async Task SaveExecutedAsync()
        {
            if (_vesselMappingEnabled && _vesselMappingTab != null)
            {
                AddIsBusy();
                await _vesselMappingTab.SaveVesselMappingTab(_inspectionTemplateId);
                RemoveIsBusy();
            }         

            await SaveAttachments();
        }

        private void SharedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same dirty test as CanSaveTemplate, so Cancel is offered only when there is something to
        /// discard.
        /// </summary>
        private bool CanCancel()
        {
            var isDirty = CheckIfAnyTabDirty();
            return (SharedObject != null && SharedObject.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty) || isDirty;
        }

        /// <summary>
        /// Clears every dirty flag and then reloads the template from the service, dropping unsaved
        /// edits. The reload is started without awaiting.
        /// </summary>
        private void CancelTemplate()
        {
            ClearAllIsDirty();
            var task = RefreshInspectionTemplateDetails();
        }

        /// <summary>
        /// Clears the tabs first, then this view model, then the navigation context, so no source
        /// of dirtiness keeps Save or Cancel enabled.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (TabItems != null)
            {
                ClearIsDirtyFromAllTabs();
            }

            ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// ClearTabDirty is called on the detail, section and older mapping tabs even when their
        /// own IsDirty is false, because their nested items are what CheckIfAnyTabDirty also
        /// inspects.
        /// </summary>
        public void ClearIsDirtyFromAllTabs()
        {
            if (TabItems != null)
            {
                foreach (var tabItem in TabItems)
                {
                    if (tabItem.IsDirty)
                    {
                        tabItem.ClearIsDirty();
                    }

                    if (tabItem.GetType() == typeof(InspectionTemplateDetailTabViewModel))
                    {
                        ((InspectionTemplateDetailTabViewModel)tabItem).ClearTabDirty();
                    }
                    else if (tabItem.GetType() == typeof(InspectionTemplateSectionTabViewModel))
                    {
                        ((InspectionTemplateSectionTabViewModel)tabItem).ClearTabDirty();
                    }
                    else if (tabItem.GetType() == typeof(InspectionTemplateMappingTabViewModel))
                    {
                        ((InspectionTemplateMappingTabViewModel)tabItem).ClearTabDirty();
                    }
                }
            }
        }

        /// <summary>
        /// The tabs are rebuilt after loading so they bind to the newly created SharedObject.
        /// </summary>
        private async Task RefreshInspectionTemplateDetails()
        {
            await GetInspectionTemplateDetail();
            InitialiseTabs();
        }

        /// <summary>
        /// Same flow as GetInspectionTemplateDetail but it calls the copy service. A blank id or a
        /// cancelled request leaves response null and yields a fresh Draft template.
        /// </summary>
        private async Task CopyInspectionTemplateDetails()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();
            InspectionTemplateDetail response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_inspectionTemplateId))
                {
                    response = await VMService.DataService.MaintainerService.CopyInspectionTemplateDetails(_inspectionTemplateId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // clearing down the properties in the viewmodel
            if (response != null)
            {
                SharedObject = new InspectionTemplateDetailViewModel(response, NavigationContext, false);
            }
            else
            {
                SharedObject = new InspectionTemplateDetailViewModel(NavigationContext, false)
                {
                    StatusId = EnumsHelper.GetKeyValue<InspectionMaintainerStatus>(InspectionMaintainerStatus.Draft)
                };
            }
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            SharedObject.SetStartMarkDirty();
        }
        
        /// <summary>
        /// Only the detail tab's attachment items are uploaded, and only when the saved template
        /// has a non-blank TplId to attach them to. A cancelled upload is swallowed, and the dirty
        /// clearing and close or reload below still run.
        /// </summary>
        private async Task SaveAttachments()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();
            try
            {
                if (TabItems != null && TabItems.Any())
                {
                    foreach (var item in TabItems)
                    {
                        if (item.GetType() == typeof(InspectionTemplateDetailTabViewModel))
                        {
                            InspectionTemplateDetailTabViewModel inspectionTemplateDetailTab = (InspectionTemplateDetailTabViewModel)item;
                            if (inspectionTemplateDetailTab != null && inspectionTemplateDetailTab.Items != null && inspectionTemplateDetailTab.Items.Any()
                                && SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.TplId))
                            {
                                await inspectionTemplateDetailTab.Items.UploadAttachments(null, SharedObject.TplId, DocumentCategory.InspectionTemplate);
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            ClearAllIsDirty();
            // The id was taken from TplId on save, so it is blank only when the saved object
            // reported no id. In that case the screen closes; otherwise it reloads to show the
            // stored state.
            if (string.IsNullOrWhiteSpace(_inspectionTemplateId))
            {
                CloseAfterSave();
            }
            else
            {
                var task = RefreshInspectionTemplateDetails();
            }

        }

        private async Task SaveComponentAttachments(TabItemViewModel item, string componentId, CancellationToken cancellationToken)
        {
        }

        /// <summary>
        /// Tabs and the shared object are cleaned up before being released. Nulling the command
        /// fields means the command getters would build new commands if read again.
        /// </summary>
        public override void Cleanup()
        {
            if (TabItems != null)
            {
                TabItems.Cleanup();                
                TabItems = null;
            }            

            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            _submitTemplateCommand = null;
            _saveTemplateCommand = null;
            _cancelTemplateCommand = null;
            if (_refreshExternalListAction != null)
            {
                _refreshExternalListAction = null;
            }
            base.Cleanup();
        }
    }
}
