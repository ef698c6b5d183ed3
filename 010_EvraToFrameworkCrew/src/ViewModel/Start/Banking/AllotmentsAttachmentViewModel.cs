/*
 * Shows the attachments of the allotment selected in a crew banking list, in a detail panel that
 * holds one attachment child view model. Refresh receives the selected preview row and loads a new
 * child for that allotment's id, the crew id and the allottee name, or an empty parameter when no
 * row is given. A messenger subscription to selection messages from the same navigation context
 * clears the child and hides and disables the panel when the selection becomes empty, and
 * re-enables the panel when a row is selected. Cleanup unsubscribes and releases the child.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;

namespace EvraTo.Framework.Crew.ViewModel.Start.Banking
{
    public class AllotmentsAttachmentViewModel : BaseDetailsViewModel<CrewAllotmentPreviewViewModel>
    {
        #region Fields
        private Action _refreshAllotment;
        private AttachmentViewModel _allotmetAttachment;
        private string _crewId;
        #endregion

        #region Properties
        public AttachmentViewModel AllotementAttachment
        {
            get { return _allotmetAttachment; }
            set { Set(() => AllotementAttachment, ref _allotmetAttachment, value); }
        }
        #endregion
       
        #region Constructor
        /// <summary>
        /// The RefreshAllotment callback is passed to every attachment child built here and in
        /// Refresh. The panel starts hidden, and the registration on Messenger.Default must be
        /// undone in Cleanup.
        /// </summary>
        public AllotmentsAttachmentViewModel(INavigationContext navigationContext,string crewId, Action RefreshAllotment)
            : base(navigationContext)
        {
            _crewId = crewId;
            IsVisible = false;
            _refreshAllotment = RefreshAllotment;
            AllotementAttachment = new AttachmentViewModel(NavigationContext, _refreshAllotment);
            Messenger.Default.Register<SelectionMessage<CrewAllotmentPreviewViewModel>>(this, RefreshOnLastItemDeleted);
            
        }

        /// <summary>
        /// Design-time constructor: a child is created only when running in the designer.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public AllotmentsAttachmentViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {                
                AllotementAttachment = new AttachmentViewModel();                
            }
        }
        #endregion

       
        protected override Task Refresh(CrewAllotmentPreviewViewModel entity, CancellationToken token)
        {
            // Each call replaces the child with a new instance before loading it.
            AllotementAttachment = new AttachmentViewModel(NavigationContext, _refreshAllotment);
            // Both the row and its Entity must be non-null; otherwise the child is loaded with an
            // empty parameter.
            if (entity != null  && entity.Entity != null)
            {                
                AllotementAttachment.Refresh(new AttachmentParameter()
                {
                    ForeignKeyMatchedId = entity.Entity.AllotmentId,
                    CrewId=_crewId,
                    DocumentCategoryType = EvraTo.DataServices.Shared.Enumerations.Document.DocumentCategory.TempPassport,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = entity.Entity.AlloteeName
                }, "Attachments");
            }
            else
                AllotementAttachment.Refresh(new AttachmentParameter(), "Attachments");
            // All the work is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        protected override void Reset()
        {
            if (AllotementAttachment != null)
            {
                AllotementAttachment.Cleanup();
                AllotementAttachment = null;
            }
        }
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewAllotmentPreviewViewModel> message)
        {
            // Each of the three checks ignores messages whose ContextId differs from this
            // navigation context's ID, so other open contexts do not affect this panel.
            if (message.SelectedItem == null && AllotementAttachment != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
              
                AllotementAttachment.Refresh(new AttachmentParameter(), "Attachments"); 
              
            }
            if (message.SelectedItem == null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = false;
                IsVisible = false;
            }
            // A selection only re-enables the panel; IsVisible is not set to true here.
            if (message.SelectedItem != null && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Unregistering first means no later message reaches a child that has already been
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<CrewAllotmentPreviewViewModel>>(this, RefreshOnLastItemDeleted);
            if (_allotmetAttachment != null)
            {
                _allotmetAttachment.Cleanup();
                _allotmetAttachment = null;
            }
            _refreshAllotment = null;
            base.Cleanup();
        }
    }
}
