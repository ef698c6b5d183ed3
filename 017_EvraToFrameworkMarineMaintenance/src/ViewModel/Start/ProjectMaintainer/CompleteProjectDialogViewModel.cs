/*
 * Collects a closing comment and optional attachments for a maintenance project and submits them
 * as the project's completion. When the view is refreshed with a navigation parameter, it stores
 * the project and parent ids, prepares the attachment list, and loads the project's header
 * details. The complete command is enabled only while the navigation context is dirty, and running
 * it first validates that the comment is not blank. A successful completion uploads pending
 * attachments, closes the dialog, shows a success alert and broadcasts true to listeners
 * registered under the parent id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Marine.Maintainer.Project;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class CompleteProjectDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set from the navigation parameter in Refresh. It is the project being completed and the
        /// source for attachments.
        /// </summary>
        string _projectId;
        /// <summary>
        /// Used only as the messenger token in CompleteProjectAsync, so only listeners registered
        /// with this id hear about the completion.
        /// </summary>
        string _parentId;
        #region Properties      

        string _headerName;
        public string HeaderName
        {
            get { return _headerName; }
            set { Set(() => HeaderName, ref _headerName, value); }
        }
        bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }
        DateTime? _startDate;
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }
        DateTime? _endDate;
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }
        string _comment;
        public string Comment
        {
            get { return _comment; }
            set
            {
                // Set returns true only when the value actually changes. Re-typing the same text
                // therefore neither marks the view dirty nor re-queries the command.
                if (Set(() => Comment, ref _comment, value))
                {
                    AddIsDirty();
                    // Re-queries CanCompleteProject after the dirty mark so the button state
                    // follows the edit.
                    RaiseCommandChanges();
                }
            }
        }
        DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }
        #endregion

        #region Constructor
        public CompleteProjectDialogViewModel() : base("Complete", "Complete")
        {
            // Registers the comment rule once, so every later Validate call applies it.
            CreateValidations();
        }
        #endregion

        #region Commands
        RelayCommand _completeProjectCommand;
        public RelayCommand CompleteProjectCommand
        {
            get { return _completeProjectCommand ?? (_completeProjectCommand = new RelayCommand(CompleteProject, CanCompleteProject)); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// If the parameter is not a MarineMaintenanceParameter, the ids keep their earlier values,
        /// and attachments and header are loaded for those.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter is MarineMaintenanceParameter param)
            {
                _projectId = param.ProjectId;
                _parentId = param.ParentId;

            }
            // Attachments are set up before the awaited header load, so the list does not wait on
            // that call.
            InitialiseAttachments();
            await GetProjectName();
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily by its getter, so it may not exist yet when the
            // comment first changes.
            if (_completeProjectCommand != null)
            {
                _completeProjectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Validation
        void CreateValidations()
        {
            AddPropertyValidation(() => Comment, () =>
            {
                // Null, empty and whitespace-only comments all fail, for example "   ".
                if (string.IsNullOrWhiteSpace(Comment))
                {
                    return "Comment Cannot Be Empty";
                }
                return string.Empty;
            });
        }
        #endregion

        #region Private Methods
        void InitialiseAttachments()
        {
            // The collection is built only on the first Refresh, so its SourceId is the project id
            // from that time. UploadAttachments resets it before uploading.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = _projectId,
                    DocumentSubModule = SubModule.MarineProjects,
                    Category = DocumentCategory.Projects,
                    EtxId = "GLAS00000225"
                });
            }
            Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            Items.Refresh();
        }
        public async Task GetProjectName()
        {
            // A blank project id skips the lookup and leaves the header fields as they are.
            if (!string.IsNullOrWhiteSpace(_projectId))
            {
                ProjectDetailsListResponse response = null;
                AddIsBusy();
                try
                {
                    // A cancelled request is swallowed, leaving response null so none of the
                    // fields below change.
                    response = await VMService.DataService.VesselAPI.GetProjectDetailsById(_projectId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // The header keeps its previous text when the service returns no name.
                if (response != null && response.projectName != null)
                {
                    HeaderName = response.projectName;
                }

                if (response != null)
                {
                    // A missing isActive value becomes false.
                    IsActive = response.isActive.GetValueOrDefault();
                    StartDate = response.startDate;
                    EndDate = response.endDate;
                }

            }
        }
        #endregion

        #region Command Method
        bool CanCompleteProject()
        {
            // Without a navigation context the command is always disabled.
            return NavigationContext != null
                && NavigationContext.IsDirty;
        }

        void CompleteProject()
        {
            // Validate runs the comment rule from CreateValidations. A blank comment stops here
            // and nothing is sent.
            if (Validate())
            {
                // The task is not awaited, so the command returns at once while the request runs.
                var closeTask = CompleteProjectAsync();
            }
        }
        async Task CompleteProjectAsync()
        {
            User currentUser = await VMService.UserSessionData.GetCurrentUser();

            CompleteProjectRequest request = new CompleteProjectRequest
            {
                projectId = _projectId,
                completeComment = this.Comment
            };

            // With no current user, the request is sent without user and role ids.
            if (currentUser != null)
            {
                request.userId = currentUser.UserId;
                request.roleIdentifier = currentUser.PrimaryRole.RoleId;
            }

            bool response = false;
            response = await VMService.DataService.VesselAPI.CompleteProject(request, CreateCurrentCancelationToken());

            // On false, nothing else happens: no upload, no close, no message, and the dialog
            // stays open.
            if (response)
            {
                // Attachments are uploaded only after the service reports success, and before the
                // dialog closes.
                await UploadAttachments(_projectId);

                CloseAfterSave();

                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Project Completed Successfully");
                Messenger.Default.Send<bool>(true, _parentId);
            }
        }
        /// <summary>
        /// The parameter shadows the field of the same name, so the caller's value is the one
        /// checked and used.
        /// </summary>
        async Task UploadAttachments(string _projectId)
        {
            AddIsBusy();
            try
            {
                // Uploads only when some item is dirty or has a blank EttId, the collection has
                // parameters, and a project id is present. Otherwise the call just toggles the
                // busy state.
                if (Items != null && Items.Any(x => x.IsDirty || string.IsNullOrWhiteSpace(x.EttId))
                  && Items.Parameters != null && !string.IsNullOrWhiteSpace(_projectId))
                {
                    Items.Parameters.SourceId = _projectId;
                    await Items.UploadAttachments(null, _projectId, DocumentCategory.Projects, null);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Clearing the field makes the getter build a new command if the view is used again.
            _completeProjectCommand = null;
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
