/*
 * Shows two attachment lists for a project picked in the project list: its general attachments and
 * its completion attachments. On Refresh, when the tab's Parameter has a project id, any lists
 * already present are cleaned up and replaced by new DocumentDetailCollectionViewModel instances
 * for that project, and each is refreshed straight away. Cleanup releases both lists before the
 * base tab cleans itself up.
 */
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class AttachmentsTabViewModel : TabItemViewModel<ProjectListResponseViewModel>
    {
        #region Private members
        private DocumentDetailCollectionViewModel _projectAttachments;
        private DocumentDetailCollectionViewModel _completionAttachments;
        #endregion

        #region Public members
        /// <summary>
        /// Bound list of the project's general attachments; it is replaced rather than reused on
        /// each refresh, so setting it through Set tells bindings about the new instance.
        /// </summary>
        public DocumentDetailCollectionViewModel ProjectAttachments
        {
            get
            {
                return _projectAttachments;
            }
            set
            {
                Set(() => ProjectAttachments, ref _projectAttachments, value);
            }
        }

        public DocumentDetailCollectionViewModel CompletionAttachments
        {
            get
            {
                return _completionAttachments;
            }
            set
            {
                Set(() => CompletionAttachments, ref _completionAttachments, value);
            }
        }
        #endregion

        #region Constructor
        public AttachmentsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "ATTACHMENTS", true, false)
        {
        }
        #endregion

        #region Public methods
        public override void Refresh(ProjectListResponseViewModel parameter)
        {
            // Only the Parameter property is read here; with no parameter or a blank ProjectId
            // nothing is rebuilt and the current lists stay as they are.
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.ProjectId))
            {
                InitialiseAttachments();

            }
        }

        #endregion

        #region Private methods
        private void InitialiseAttachments()
        {
            // The old lists are cleaned up and set to null first, so the null checks below always
            // pass and every refresh builds fresh lists for the current ProjectId.
            if (ProjectAttachments != null)
            {
                ProjectAttachments.Cleanup();
                ProjectAttachments = null;
            }
            if (CompletionAttachments != null)
            {
                CompletionAttachments.Cleanup();
                CompletionAttachments = null;
            }

            //Initialise Document Details for Project
            if (ProjectAttachments == null)
            {
                // Both lists use the same project id as SourceId; the sub-module and category keep
                // project attachments apart from completion attachments.
                ProjectAttachments = new DocumentDetailCollectionViewModel(NavigationContext,
                   new AttachmentParameters
                   {
                       SourceId = Parameter.ProjectId,
                       DocumentSubModule = SubModule.Project,
                       Category = DocumentCategory.ProjectAttachment,
                       EtxId = "GLAS00000224"
                   });

            }

            // Refresh is called right after creation so the new list is filled without the view
            // having to trigger it.
            ProjectAttachments.Refresh();

            //Initialise Document Details for Completion
            if (CompletionAttachments == null)
            {
                CompletionAttachments = new DocumentDetailCollectionViewModel(NavigationContext,
                   new AttachmentParameters
                   {
                       SourceId = Parameter.ProjectId,
                       DocumentSubModule = SubModule.CompletionProject,
                       Category = DocumentCategory.CompletionProjectAttachment,
                       EtxId = "GLAS00000225"
                   });

            }

            CompletionAttachments.Refresh();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Works on the fields rather than the properties, so no change notification is raised
            // while the tab is torn down; the child lists are cleaned before the base.
            if(_projectAttachments!= null)
            {
                _projectAttachments.Cleanup();
                _projectAttachments = null;
            }

            if(_completionAttachments!= null)
            {
                _completionAttachments.Cleanup();
                _completionAttachments = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
