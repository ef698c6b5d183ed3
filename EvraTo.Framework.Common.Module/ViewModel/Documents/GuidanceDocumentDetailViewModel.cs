/*
 * Builds a DocumentDetailCollectionViewModel from the given attachment parameters and starts its
 * refresh during construction. The collection's refresh-complete event is forwarded to an optional
 * callback. Cleanup removes that subscription and releases the collection and its items.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Documents
{
    /// <summary>
    /// The guidance documents of a dashboard or module: the attachments of the guidance category
    /// the parameters name, loaded when the view model is made.
    /// </summary>
    public class GuidanceDocumentDetailViewModel : BaseViewModel
    {
        private DocumentDetailCollectionViewModel _attachments;
        private Action _onRefreshComplete;

        public GuidanceDocumentDetailViewModel(INavigationContext navigationContext, AttachmentParameters parameters)
            : this(navigationContext, parameters, null)
        {
        }

        /// <summary>
        /// onRefreshComplete: called when the documents have been loaded.
        /// </summary>
        public GuidanceDocumentDetailViewModel(INavigationContext navigationContext, AttachmentParameters parameters, Action onRefreshComplete)
            : base(navigationContext)
        {
            _onRefreshComplete = onRefreshComplete;
            Attachments = new DocumentDetailCollectionViewModel(navigationContext, parameters);
            // Subscribing before Refresh means that a refresh which completes at once still
            // reaches the callback.
            Attachments.OnRefreshComplete += RaiseRefreshComplete;
            Attachments.Refresh();
        }

        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            private set { Set(() => Attachments, ref _attachments, value); }
        }

        private void RaiseRefreshComplete()
        {
            // The callback is null when the two-argument constructor was used or after Cleanup, so
            // it is invoked only if present.
            _onRefreshComplete?.Invoke();
        }

        public override void Cleanup()
        {
            _onRefreshComplete = null;
            if (_attachments != null)
            {
                // Unsubscribing first stops a refresh that finishes late from calling back into
                // this view model once it has been cleaned up; the items are cleaned before the
                // collection itself.
                _attachments.OnRefreshComplete -= RaiseRefreshComplete;
                _attachments.CleanupItems();
                _attachments.Cleanup();
                _attachments = null;
            }

            base.Cleanup();
        }
    }
}
