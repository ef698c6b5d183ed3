/*
 * Shows the attachments of the salary transfer letter currently selected in a details view. Each
 * Refresh builds a new attachment view model and loads it with that letter's transfer id, the
 * CrewId property and a "Surname Forename" description, or with an empty parameter when no letter
 * is given. A messenger subscription made in the constructor clears the attachments when a null
 * selection arrives for this navigation context. Cleanup removes that subscription and tears down
 * the attachment view model.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer
{
    /// <summary>
    /// Starts hidden; the refresh action given to the constructor is passed to every attachment
    /// view model it creates.
    /// </summary>
    public  class SalaryTransferLetterAttachmentViewModel : BaseDetailsViewModel<CrewSalaryTransferLetterDetailViewModel>
    {
        #region [Private Variables]
        Action _refreshSalaryTransferLetter;

        AttachmentViewModel _salaryTransferLetterAttachment;
        string _crewId;
#endregion
        #region [Get/Set variables]
        public AttachmentViewModel SalaryTransferLetterAttachment { get { return _salaryTransferLetterAttachment; } set { Set(() => SalaryTransferLetterAttachment, ref _salaryTransferLetterAttachment, value); } }

        public string CrewId { get { return _crewId; } set { Set(() => CrewId, ref _crewId, value); } }
        #endregion

        #region [Constructor]
        public SalaryTransferLetterAttachmentViewModel(INavigationContext navigationContext, Action RefreshSalaryTransferLetter) : base(navigationContext)
        {
            IsVisible = false;
            _refreshSalaryTransferLetter = RefreshSalaryTransferLetter;

            SalaryTransferLetterAttachment = new AttachmentViewModel(NavigationContext, _refreshSalaryTransferLetter);
            // The registration lasts until Cleanup unregisters it.
            Messenger.Default.Register<SelectionMessage<CrewSalaryTransferLetterDetailViewModel>>(this, RefreshOnLastItemDeleted);
        }
        /// <summary>
        /// for Design TIme
        /// </summary>
        public SalaryTransferLetterAttachmentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                SalaryTransferLetterAttachment = new AttachmentViewModel();
            }
        }
        #endregion

        #region [Overrides Methods]
        /// <summary>
        /// The attachment list is reloaded synchronously, and a completed task is returned so the
        /// base class can await it.
        /// </summary>
        protected override Task Refresh(CrewSalaryTransferLetterDetailViewModel entity, CancellationToken token)
        {
            SalaryTransferLetterAttachment = new AttachmentViewModel(NavigationContext, _refreshSalaryTransferLetter);
            if (entity != null && entity.Entity != null)
            {
                // Attachments are matched by the letter's transfer id in the salary transfer
                // letter category; for a surname of Doe and forename of Jane the linked
                // description is "Doe Jane".
                SalaryTransferLetterAttachment.Refresh(new AttachmentParameter() { ForeignKeyMatchedId = entity.Entity.CrewSalaryTransferId, CrewId = CrewId, DocumentCategoryType = DocumentCategory.SalaryTransferLetters, IsAttachmentAllowed = true, IsAttachmentFromAdditionalSection = true, LinkedDescription = entity.Entity.Surname + " " + entity.Entity.Forename }, "Attachments"); 
            }
            else
            {
                // With no letter or no entity, an empty parameter is loaded.
                SalaryTransferLetterAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }  
            return Task.FromResult<object>(null);
        }

        protected override void Reset()
        {
            if (SalaryTransferLetterAttachment != null) { SalaryTransferLetterAttachment.Cleanup(); SalaryTransferLetterAttachment = null; }
        }
        #endregion

        #region [Private Methods]
        /// <summary>
        /// A null selection means no letter is selected any more, for example after the last one is
        /// deleted.
        /// </summary>
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewSalaryTransferLetterDetailViewModel> message)
        {
            // The context id check limits the reset to messages from this view's own navigation
            // context.
            if (message.SelectedItem == null && SalaryTransferLetterAttachment != null && NavigationContext != null &&
                string.Equals(message.ContextId, NavigationContext.ID))
            {
                SalaryTransferLetterAttachment.Refresh(new AttachmentParameter(), "Attachments");
            }
        }

        #endregion

        #region [Overrides]
        public override void Cleanup()
        {
            // Unregistered first so no selection message reaches a view model that is being torn
            // down.
            Messenger.Default.Unregister<SelectionMessage<CrewSalaryTransferLetterDetailViewModel>>(this, RefreshOnLastItemDeleted);
            if (_salaryTransferLetterAttachment != null)
            {
                _salaryTransferLetterAttachment.Cleanup();
                _salaryTransferLetterAttachment = null;
            }
            // The refresh action is dropped only after the attachment view model holding it is
            // cleaned up.
            _refreshSalaryTransferLetter = null;
            base.Cleanup();
        }
        #endregion
    }
}
