/*
 * Drives the collapsible attachment section of a crew interview detail view by wrapping a child
 * AttachmentViewModel that lists interview-form attachments. The base class calls Refresh with the
 * selected CrewInterviewPreviewDetailViewModel. Refresh rebuilds the child and queries it with the
 * interview id, the crew id given at construction and a hyphen-joined linked description.
 * Selection messages, filtered by navigation context id, either enable the section or, when
 * nothing is selected, empty the child and disable and hide the section. The instance watches its
 * own IsVisible changes to swap the toggle icon and label, and Cleanup undoes the registrations
 * made in the constructor.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents.CrewInterviewSubViewModels
{
    /// <summary>
    /// Define view binding model for attachment section.
    /// </summary>
    public class CrewInterviewDetailAttachmentDetailsViewModel : BaseDetailsViewModel<CrewInterviewPreviewDetailViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Passed unchanged into every non-empty attachment query built in Refresh.
        /// </summary>
        private readonly string _crewId;

        /// <summary>
        /// Handed to each AttachmentViewModel created here, and cleared in Cleanup.
        /// </summary>
        private Action _refreshCrewInterviewDetail;

        /// <summary>
        /// Starts as the view geometry because the constructor sets IsVisible to false;
        /// OnPropertyChanged keeps it in step afterwards.
        /// </summary>
        private string _showAttachmentIcon = "ViewGeometry";

        private string _showAttachmentLabel = "Show Interview Form Attachment";

        /// <summary>
        /// Replaced on every Refresh and set to null by Reset and Cleanup, so readers must tolerate
        /// null.
        /// </summary>
        private AttachmentViewModel _crewInterviewDetailAttachment;

        #endregion Private Fields

        #region Instantiation

        /// <summary>
        /// To initialize new instance of <see cref="CrewInterviewDetailAttachmentDetailsViewModel"/>
        /// Define all the binding member required for attachment navigation.
        /// </summary>
        /// <param name="context">Navigation Context.</param>
        /// <param name="crewId"> Crew Id.</param>
        /// <param name="RefreshCrewInterviewDetail">Action to refresh crew interview Detail</param>
        public CrewInterviewDetailAttachmentDetailsViewModel(INavigationContext context, string crewId, Action RefreshCrewInterviewDetail) : base(context, "Show Interview Form Attachment", "Hide Interview Form Attachment")
        {
            _crewId = crewId;
            // Assigned before PropertyChanged is subscribed below, so this initial value does not
            // trigger OnPropertyChanged.
            IsVisible = false;

            _refreshCrewInterviewDetail = RefreshCrewInterviewDetail;
            // Gives the section a child before the first Refresh; Refresh replaces it.
            CrewInterviewDetailAttachment = new AttachmentViewModel(NavigationContext, _refreshCrewInterviewDetail);

            // Messages from every context arrive here, and RefreshOnLastItemDeleted ignores any
            // whose ContextId differs from this navigation context.
            Messenger.Default.Register<SelectionMessage<CrewInterviewPreviewDetailViewModel>>(this,
                               RefreshOnLastItemDeleted);

            PropertyChanged += OnPropertyChanged;
        }

        /// <summary>
        /// To initialize new instance of <see cref="CrewInterviewDetailAttachmentDetailsViewModel"/>
        /// Design time constructor.
        /// </summary>
        public CrewInterviewDetailAttachmentDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Outside design mode this constructor creates no child and registers no message or
            // property handlers.
            if (IsInDesignMode)
            {
                // Design time instantiation.
                CrewInterviewDetailAttachment = new AttachmentViewModel();
            }
        }

        #endregion Instantiation

        #region Properties

        /// <summary>
        /// Gets or sets the crew interview attachment view model.
        /// </summary>
        public AttachmentViewModel CrewInterviewDetailAttachment
        {
            get
            {
                return _crewInterviewDetailAttachment;
            }
            set
            {
                Set(() => CrewInterviewDetailAttachment, ref _crewInterviewDetailAttachment, value);
            }
        }

        /// <summary>
        /// Gets or sets the Show Attachment Icon.
        /// </summary>
        public string ShowAttachmentIcon
        {
            get { return _showAttachmentIcon; }
            set
            {
                Set(() => ShowAttachmentIcon, ref _showAttachmentIcon, value);
            }
        }

        /// <summary>
        /// Gets or sets the Show Attachment Label.
        /// </summary>
        public string ShowAttachmentLabel
        {
            get { return _showAttachmentLabel; }
            set
            {
                Set(() => ShowAttachmentLabel, ref _showAttachmentLabel, value);
            }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Implementation of <see cref="BaseDetailsViewModel{TEntity}"/> to reset.
        /// </summary>
        protected override void Reset()
        {
            // The child is cleaned up before the reference is dropped, mirroring Cleanup.
            if (CrewInterviewDetailAttachment != null)
            {
                CrewInterviewDetailAttachment.Cleanup();
                CrewInterviewDetailAttachment = null;
            }
        }

        /// <summary>
        /// Implementation of <see cref="BaseDetailsViewModel{TEntity}"/> to refresh.
        /// </summary>
        /// <param name="entity">Entity to refresh.</param>
        /// <param name="token">Token to cancel the refesh.</param>
        protected override Task Refresh(CrewInterviewPreviewDetailViewModel entity, CancellationToken token)
        {
            // A new child is created on every refresh, in both the populated and the empty branch.
            CrewInterviewDetailAttachment = new AttachmentViewModel(NavigationContext, _refreshCrewInterviewDetail);

            // Both the preview item and its underlying entity must be present; otherwise the child
            // receives an empty parameter.
            if (entity != null && entity.Entity != null)
            {
                var linkedDescription = string.Empty;

                // For example, with an interview date and a vessel but a blank rank, the result is
                // the formatted date, a hyphen, then the vessel name.
                var linkedDescriptionParametes = new List<string> { entity.InterviewDate?.ToString(Constants.ApplicationDateFormat), entity.RankDescription, entity.VesselName };
                // Null, empty and whitespace parts are dropped, so no doubled or edge hyphens
                // appear; if all three are dropped, linkedDescription stays empty.
                var linkedDescriptionItem = linkedDescriptionParametes.Where(item => !string.IsNullOrWhiteSpace(item)).ToList();
                if (linkedDescriptionItem.Any())
                {
                    linkedDescription = string.Join("-", linkedDescriptionItem);
                }

                // The interview id is the foreign key that ties the attachments to this interview
                // record, and the category limits them to interview forms.
                CrewInterviewDetailAttachment.Refresh(new AttachmentParameter
                {
                    ForeignKeyMatchedId = entity.Entity.CriId,
                    CrewId = _crewId,
                    DocumentCategoryType = DocumentCategory.InterviewForm,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = linkedDescription
                }, "Attachments");
            }
            else
            {
                CrewInterviewDetailAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }

            // The work is synchronous and the token is never checked, so an already completed task
            // satisfies the base signature.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Handles property changes to update the attachment toggle icon and label.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Args.</param>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Matches only the name resolved from the IsVisible expression, so changes to the icon
            // and label set below do not re-enter this branch.
            if (Equals(GetPropertyName(() => IsVisible), e.PropertyName))
            {
                ShowAttachmentIcon = IsVisible ? "HideGeometry" : "ViewGeometry";
                // After any visibility change the label takes the Show Details or Hide Details
                // constants, not the texts passed to the base constructor.
                ShowAttachmentLabel = IsVisible ? HideDetailsMessage : ShowDetailsMessage;
            }
        }

        /// <summary>
        ///  Method to refresh data when parent item  deleted
        /// </summary> 
        /// <param name="message">Crew Message.</param>
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewInterviewPreviewDetailViewModel> message)
        {
            // With an empty selection for this context, the child is refreshed with an empty
            // parameter so attachments from the previous item are no longer listed.
            if (message.SelectedItem == null && CrewInterviewDetailAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                CrewInterviewDetailAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }

            // Setting IsVisible to false here, if it was true, also runs OnPropertyChanged, which
            // switches the icon and label back to their show state.
            if (message.SelectedItem == null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = false;
                IsVisible = false;
            }

            // A new selection re-enables the toggle but leaves IsVisible unchanged.
            if (message.SelectedItem != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = true;
            }
        }

        #endregion

        #region IDisposable Implementation

        /// <summary>
        /// Cleans up managed resources.
        /// </summary>
        public override void Cleanup()
        {
            // Removes both subscriptions made in the constructor before the child is released.
            PropertyChanged -= OnPropertyChanged;
            Messenger.Default.Unregister<SelectionMessage<CrewInterviewPreviewDetailViewModel>>(this,
                RefreshOnLastItemDeleted);
            if (CrewInterviewDetailAttachment != null)
            {
                CrewInterviewDetailAttachment.Cleanup();
                CrewInterviewDetailAttachment = null;
            }

            // Drops the callback so no child created later by this instance can receive it.
            _refreshCrewInterviewDetail = null;
            base.Cleanup();
        }

        #endregion

        /// <summary>
        /// These texts are read only by OnPropertyChanged.
        /// </summary>
        private const string HideDetailsMessage = "Hide Details";
        private const string ShowDetailsMessage = "Show Details";
    }
}
