using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// What an attachments window opens on: the attachments of a record (already loaded, or to be
    /// loaded with AttachmentsParameters), the record and the page that opened it, and the view
    /// model the window shows above the attachments.
    /// </summary>
    public class ViewDocumentsParameters : BaseViewModel
    {
        public ViewDocumentsParameters(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public AttachmentParameters AttachmentsParameters { get; set; }

        /// <summary>
        /// The attachments already loaded, used when HasPreloadedAttachments is set.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments { get; set; }

        public bool HasPreloadedAttachments { get; set; }

        public bool HideAddAttachmentsButton { get; set; }

        /// <summary>
        /// The id of the page that opened the window.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// The record whose attachments are shown.
        /// </summary>
        public string SourceId { get; set; }

        public BaseViewModel TemplateViewModel { get; set; }

        /// <summary>
        /// True when the attachments dialog offers its delete button.
        /// </summary>
        public bool HasDeleteButton { get; set; }
    }
}
