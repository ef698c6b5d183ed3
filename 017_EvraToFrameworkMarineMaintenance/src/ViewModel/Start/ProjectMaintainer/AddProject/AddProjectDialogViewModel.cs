/*
 * Drives the add, edit, view and map-vessels-only dialog for a maintenance project. RefreshAsync
 * reads the navigation parameter, sets the title, loads the project details and attribute lookups
 * in parallel, and only then builds the Details and Vessel Mapping tabs, because both tabs need
 * that loaded data. Changes in the tabs and in ProjectDetails call RaiseCommandChanges, which
 * re-evaluates CanSave. Saving copies the vessel mapping into the project entity, saves it,
 * uploads the Details tab attachments under the returned project id, closes the dialog and
 * notifies the parent through the messenger using _parentId as the token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.ShipSure.DAL;
using MaintenanceAttributeLookup = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer.AddProject
{
    public class AddProjectDialogViewModel : BaseNavigationViewModel
    {
        #region  Private members
        private bool _isEdit;
        private string _parentId;
        private string _projectId;
        private bool _isMappedVesselOnly;
        /// <summary>
        /// Result of the CAT and REPORTS lookup request; it stays null if that request was
        /// cancelled and is passed as is to the Details tab.
        /// </summary>
        private List<MaintenanceAttributeLookup> _attributLookupResponse;

        #region Tabs and content
        private TabCollectionViewModel _items;
        private AddProjectDetailsTabViewModel _detailsTab;
        private AddProjectVesselMappingTabViewModel _vesselMappingTab;
        private ProjectDetailsListResponseViewModel _projectDetails;
        private bool _isInViewMode;
        #endregion
        #endregion

        #region Public members

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(()=>Items, ref _items, value);
            }
        }

        public AddProjectDetailsTabViewModel DetailsTab
        {
            get
            {
                return _detailsTab;
            }
            set
            {
                Set(()=>DetailsTab,ref _detailsTab,value);
            }
        }

        public AddProjectVesselMappingTabViewModel VesselMappingTab
        {
            get
            {
                return _vesselMappingTab;
            }
            set
            {
                Set(()=>VesselMappingTab, ref _vesselMappingTab, value);
            }
        }

        public ProjectDetailsListResponseViewModel ProjectDetails
        {
            get
            {
                return _projectDetails;
            }
            set
            {
                Set(()=>ProjectDetails, ref _projectDetails, value);
            }
        }

        public bool IsInViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(()=>IsInViewMode, ref _isInViewMode, value);
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; Cleanup sets the field to null, so a later
                // access builds a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }

        }
        #endregion

        #region Constructor
        public AddProjectDialogViewModel()
            : base("Add Details", "Add Details")
        {
        }
        #endregion

        #region Public methods

        public override async Task RefreshAsync(object parameter)
        {
            // Parameters must be read before SetTitle, because the title depends on the flags they
            // set.
            ExtractParameters(parameter);
            SetTitle();

            // The previous token is released before a new one is made, so both loads below share
            // one fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The two loads run at the same time; the tabs are built only after both finish, since
            // the Details tab takes ProjectDetails and the lookup result.
            await Task.WhenAll(GetProjectDetailsAsync(token),
               GetAttributeLookupDetailsByLookupCode(token));

           
            InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private methods
        private async Task GetAttributeLookupDetailsByLookupCode(CancellationToken token)
        {
            // Distinct only matters if both enum values map to the same key; with two distinct
            // keys the request carries both.
            List<string> lookupCodes = new List<string>
            {
                MaintenanceAttributeLookupCode.CAT.GetKeyValue(),
                MaintenanceAttributeLookupCode.REPORTS.GetKeyValue()
            };
            var request = new MaintenanceAttributeRequest
            {
                LookupCodes = new List<string>(lookupCodes.Distinct())
            };
            // Cleared before the call so that a cancelled request leaves null rather than an
            // earlier result; only cancellation is caught, and any other exception reaches
            // RefreshAsync.
            _attributLookupResponse = null;
            try
            {
                _attributLookupResponse = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, token);

            }
            catch (OperationCanceledException) { }

        }
        private void InitialiseTabs()
        {
            List<TabItemViewModel> tabs = new List<TabItemViewModel>();

            //Add Details tab
            if (!_isMappedVesselOnly)
            {
                DetailsTab = new AddProjectDetailsTabViewModel(NavigationContext, ProjectDetails, IsInViewMode, _isEdit, _attributLookupResponse)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                tabs.Add(DetailsTab);
            }

            //Vessel Mapping tab
            VesselMappingTab = new AddProjectVesselMappingTabViewModel(NavigationContext, ProjectDetails != null ? ProjectDetails.ProjectId : _projectId, IsInViewMode, _isMappedVesselOnly)
            {
                ExternalChanges = RaiseCommandChanges
            };

            // Finallize the tabs
            tabs.Add(VesselMappingTab);

            Items = new TabCollectionViewModel(NavigationContext, true, tabs.ToArray());
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type is ignored, and the fields keep their values from
            // earlier calls.
            var parameters = parameter as MarineMaintenanceParameter;
            if (parameters is MarineMaintenanceParameter)
            {
                _parentId = parameters.ParentId;
                _isEdit = parameters.IsEdit;
                // Set through the property so view bindings see the change; the other flags are
                // private fields.
                IsInViewMode = parameters.IsInViewMode;
                _projectId = parameters.ProjectId;
                _isMappedVesselOnly = parameters.IsMapVesselOnly;
            }
        }

        private void SetTitle()
        {
            // The checks run in priority order: for example, IsEdit and IsInViewMode both true
            // gives "Edit Project", and map-vessels-only beats both.
            if (_isMappedVesselOnly)
            {
                Title = Constant.MappedVessel;
            }
            else if(_isEdit)
            {
                Title = "Edit Project";
            }
            else if(IsInViewMode)
            {
                Title = "View Project";
            }
            else
            {
                Title = "Add Project";
            }

        }

        private bool CanSave()
        {
            // Save is enabled when the project entity, the Details tab attachments or the vessel
            // mapping tab reports unsaved changes.
            return (ProjectDetails != null && ProjectDetails.IsDirty) ||
                (_detailsTab != null && _detailsTab.Items != null && _detailsTab.Items.IsDirty)||
                (_vesselMappingTab != null && _vesselMappingTab.IsTabDirty());
        }

        private void Save()
        {
            // Fire-and-forget: RelayCommand needs a void action, so exceptions from SaveAsync are
            // not observed here.
            _ = SaveAsync();
        }

        private async Task SaveAsync()
        {
            if (ProjectDetails != null && ProjectDetails.Entity != null)
            {
                // Nothing is saved unless the details pass validation; no message is shown from
                // this method when they fail.
                if (ProjectDetails.Validate())
                {
                    // The mapping lists are written into the entity before the save call so they
                    // go out with it; if the mapper fails validation, the entity keeps the mapping
                    // lists it already had and the save still proceeds.
                    SetVesselMappingForSave();

                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // A null result skips the success steps below.
                    var res = await ProjectDetails.SaveDetails(ProjectDetails.Entity, token);

                    if (res != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information,"Project detail Saved Successfully");
                        // Uses the id returned by the save, which is what a newly added project's
                        // attachments must be linked to.
                        await UploadAttachments(res.projectId);
                        CloseAfterSave();
                        // The parent listening on the _parentId token gets two messages: a true
                        // flag, then the project id.
                        Messenger.Default.Send(true, _parentId);
                        Messenger.Default.Send(ProjectDetails.Entity.projectId, _parentId);
                    }
                }
            }
        }

        /// <summary>
        /// Uploads the attachments of the details tab for the saved project
        /// </summary>
        private async Task UploadAttachments(string projectId)
        {
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is cleared
            // even when the upload is cancelled or throws.
            AddIsBusy();
            try
            {
                // Uploads only if some attachment is dirty or has no EttId yet, and only when a
                // project id is available.
                if (DetailsTab!=null && DetailsTab.Items!= null 
                    && DetailsTab.Items.Any(x=>x.IsDirty || string.IsNullOrWhiteSpace(x.EttId)) 
                    && DetailsTab.Items.Parameters != null
                    && !string.IsNullOrWhiteSpace(projectId))
                {
                    // SourceId is pointed at the saved project first, so the uploaded files are
                    // linked to the saved project.
                    DetailsTab.Items.Parameters.SourceId = projectId;
                    await DetailsTab.Items.UploadAttachments(null, projectId, DocumentCategory.ProjectAttachment);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void SetVesselMappingForSave()
        {
            // Each link in the chain is null-checked, so a missing tab, mapper or entity just
            // leaves the entity's mapping as it was.
            if (this.VesselMappingTab != null
                && this.VesselMappingTab.VesselTypeMapper != null
                && this.VesselMappingTab.VesselTypeMapper.VesselMappingDetails != null
                && ProjectDetails!=null && ProjectDetails.Entity!=null)
            {
                if (this.VesselMappingTab.VesselTypeMapper.Validate())
                {
                    VesselTypeMappingRequest request = this.VesselMappingTab.VesselTypeMapper.GetVesselTypeMappingRequestForProject();
                    if (request is VesselTypeMappingRequest)
                    {
                        // TreeNodeMappingList and VesselMappingList from the request are turned
                        // into the entity's own mapping types.
                        ProjectDetails.Entity.treeNodeMapping = TransformTreeNodeMappingDetails(request.TreeNodeMappingList);
                        ProjectDetails.Entity.vesselMapping = TransformVesselMappingDetails(request.VesselMappingList);

                    }
                }
            }
        }

        /// <summary>
        /// Maps each response to one detail entry, for example three responses to three entries,
        /// stamping every entry with the Project source type key; a null or empty input gives null,
        /// not an empty list.
        /// </summary>
        private List<MarineVesselMappingDetails> TransformVesselMappingDetails(List<MarineVesselMappingResponse> vesselMappingList)
        {
            if (vesselMappingList != null && vesselMappingList.Any())
            {
                List<MarineVesselMappingDetails> newList = new List<MarineVesselMappingDetails>();
                foreach (var item in vesselMappingList)
                {
                    newList.Add(new MarineVesselMappingDetails()
                    {
                        mfmId = item.MfmId,
                        mfmSourceId = item.MfmSourceId,
                        vlkIdSourceType = MarineVesselMapping.Project.GetKeyValue(),
                        vesId = item.VesId,
                        mfmDeleted = item.MfmDeleted

                    });
                }
                return newList;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the vessel mapping transform: one entry per input item with the Project
        /// source type set, and null for null or empty input.
        /// </summary>
        private List<MarineTreeNodeMappingDetails> TransformTreeNodeMappingDetails(List<MarineTreeNodeMappingResponse> treeNodeList)
        {
            if (treeNodeList != null && treeNodeList.Any())
            {
                List<MarineTreeNodeMappingDetails> newList = new List<MarineTreeNodeMappingDetails>();
                foreach (var item in treeNodeList)
                {
                    newList.Add(new MarineTreeNodeMappingDetails()
                    {
                        mtnId = item.MtnId,
                        mtnSourceId = item.MtnSourceId,
                        vlkIdCategory = item.VlkIdCategory,
                        vlkIdSourceType = MarineVesselMapping.Project.GetKeyValue(),
                        mtnSubCategory = item.MtnSubCategory,
                        mtnIsDeleted=item.MtnIsDeleted
                    });
                }
                return newList;
            }
            else
            {
                return null;
            }
        }

        private async Task GetProjectDetailsAsync(CancellationToken token)
        {
            // Edit and view modes load the existing project; add mode creates an empty details
            // model instead.
            if (_isEdit || _isInViewMode)
            {
                // With a blank id nothing is loaded, and ProjectDetails keeps whatever value it
                // had, possibly null.
                if (!string.IsNullOrWhiteSpace(_projectId))
                {
                    ProjectDetailsListResponse response = null;
                    AddIsBusy();

                    try
                    {
                        response = await VMService.DataService.VesselAPI.GetProjectDetailsById(_projectId, token);


                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A cancelled or empty response leaves ProjectDetails unchanged.
                    if (response is ProjectDetailsListResponse)
                    {
                        ProjectDetails = new ProjectDetailsListResponseViewModel(response, NavigationContext, true);
                    }
                }

            }
            else
            {
                ProjectDetails = new ProjectDetailsListResponseViewModel(NavigationContext, true);
            }

            // These handlers make saves reported by the details model and its property changes
            // reach the dialog; Cleanup removes them.
            if (ProjectDetails != null)
            {
                ProjectDetails.SaveExecuted += SaveExcuted;
                ProjectDetails.PropertyChanged += RaiseSaveCommandChanges;
            }
        }

        private void SaveExcuted(object sender, EventArgs<bool> e)
        {
            // A null argument or a false result is shown as a save failure.
            if (e != null && e.Data)
            {
                CloseAfterSave();
                Messenger.Default.Send(true, _parentId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Save Project Failed");
            }
        }


        private void RaiseSaveCommandChanges(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Handlers are detached before the details model is cleaned up, so it keeps no
            // reference back to this dialog.
            if (_projectDetails != null)
            {
                _projectDetails.PropertyChanged -= RaiseSaveCommandChanges;
                _projectDetails.SaveExecuted -= SaveExcuted;
                _projectDetails.Cleanup();
                _projectDetails = null;
            }

            if(_detailsTab!= null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if(_vesselMappingTab!= null)
            {
                _vesselMappingTab.Cleanup();
                _vesselMappingTab = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            // Flags are reset so a later RefreshAsync starts from add mode unless its parameter
            // says otherwise.
            _projectId = null;
            _isEdit = false;
            _isInViewMode = false;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
