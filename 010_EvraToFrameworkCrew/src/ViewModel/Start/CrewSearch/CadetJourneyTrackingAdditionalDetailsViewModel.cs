/*
 * Shows the extra detail tabs for one selected cadet tracking row: other details, attachments and
 * logs, held in one tab collection. Refresh hands the selected row to that collection. The
 * attachment tab builds a new AttachmentViewModel keyed on the row's CdtId. When an attachment
 * changes, it calls back through OnAttachmentChanged, which passes the current row's CrewId to the
 * refresh delegate supplied by the owner. Reset clears each tab's own state. Cleanup drops the
 * tabs, the collection and the callback before the base cleanup runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.DataServices.Shared.Enumerations.Document;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class CadetJourneyTrackingAdditionalDetailsViewModel : BaseDetailsViewModel<CadetTrackingSearchResponseViewModel>
    {
        #region Private properties

        /// <summary>
        /// Delegate supplied by the owner and called with a CrewId so the owner can reload that
        /// crew's row. It may be null, in which case attachment changes notify no one.
        /// </summary>
        Action<string> _refreshCadetTracking;
        /// <summary>
        /// The tab instances are also kept here so Reset can reach each one directly, not only
        /// through the collection.
        /// </summary>
        CadetJourneyTrackingOtherDetailsViewModel _cadetOtherDetailsTab;
        CadetJourneyTrackingAttachmentViewModel _attachmentTab;
        CadetJourneyTrackingLogsViewModel _logsTab;

        #endregion // Private properties

        #region Public properties

        TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        #endregion // Public properties

        #region Constructors

        public CadetJourneyTrackingAdditionalDetailsViewModel(INavigationContext navigationContext, Action<string> RefreshCadetTracking) : base(navigationContext)
        {
            _refreshCadetTracking = RefreshCadetTracking;

            _cadetOtherDetailsTab = new CadetJourneyTrackingOtherDetailsViewModel(navigationContext);
            // OnAttachmentChanged is the attachment tab's callback, so attachment edits flow back
            // up to the owner's refresh delegate.
            _attachmentTab = new CadetJourneyTrackingAttachmentViewModel(navigationContext, OnAttachmentChanged);
            _logsTab = new CadetJourneyTrackingLogsViewModel(navigationContext);

            Items = new TabCollectionViewModel(NavigationContext,
                 _cadetOtherDetailsTab,
                 _attachmentTab,
                 _logsTab);
        }

        #endregion // Constructors

        #region Commands

        /// <summary>
        /// Entity is the row last given to this panel. Only its CrewId goes to the owner, which
        /// then decides what to reload.
        /// </summary>
        void OnAttachmentChanged()
        {
            if (_refreshCadetTracking != null)
            {                
               _refreshCadetTracking(Entity.CrewId);                
            }
        }

        #endregion // Commands

        #region Methods

        #region Protected methods

        /// <summary>
        /// Nothing is skipped for a null entity except the forwarding itself. The returned task is
        /// already complete, so callers awaiting it do not wait for any loading the tabs start.
        /// </summary>
        protected override Task Refresh(CadetTrackingSearchResponseViewModel entity, CancellationToken token)
        {
            if (Items != null && entity != null)
                Items.Refresh(entity);
            return Task.FromResult<Object>(null);
        }

        /// <summary>
        /// The Items check stops Reset from touching the tabs after Cleanup has torn the panel
        /// down.
        /// </summary>
        protected override void Reset()
        {
            if (Items != null)
            {
                if (_cadetOtherDetailsTab != null)
                    _cadetOtherDetailsTab.Reset();                                
                if (_attachmentTab != null)
                    _attachmentTab.Reset();               
                if( _logsTab != null)
                    _logsTab.Reset();
                
            }
        }

        #endregion // Protected methods

        #region Public methods

        /// <summary>
        /// The tab fields are dropped first. The collection that holds the same tabs is then
        /// cleaned and released, and the owner's delegate is cleared so this panel no longer calls
        /// back.
        /// </summary>
        public override void Cleanup()
        {
            _cadetOtherDetailsTab = null;
            _attachmentTab = null;
            _logsTab = null;


            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            _refreshCadetTracking = null;

            base.Cleanup();
        }

        #endregion // Public methods

        #endregion Methods
    }

    /// <summary>
    /// Attachment tab for a cadet tracking row. Its title is passed to the base as "ATTACHMENTS",
    /// and it loads documents filed under the cadet tracking category.
    /// </summary>
    public class CadetJourneyTrackingAttachmentViewModel : TabItemViewModel<CadetTrackingSearchResponseViewModel>
    {
        /// <summary>
        /// Handed unchanged to every AttachmentViewModel this tab creates, so attachment changes
        /// reach the parent panel.
        /// </summary>
        Action _refreshCadetJourneyTracking;

        AttachmentViewModel _cadetJourneyTrackingAttachment;
        public AttachmentViewModel CadetJourneyTrackingAttachment
        {
            get { return _cadetJourneyTrackingAttachment; }
            set { Set(() => CadetJourneyTrackingAttachment, ref _cadetJourneyTrackingAttachment, value); }
        }

        public CadetJourneyTrackingAttachmentViewModel(INavigationContext navigationContext, Action RefreshCadetJourneyTracking)
            : base(navigationContext, "ATTACHMENTS", false)
        {
            _refreshCadetJourneyTracking = RefreshCadetJourneyTracking;
        }

        /// <summary>
        /// Leaves the property null until the next Refresh builds a new attachment view model.
        /// </summary>
        public void Reset()
        {
            if (CadetJourneyTrackingAttachment != null)
            {
                CadetJourneyTrackingAttachment.Cleanup();
                CadetJourneyTrackingAttachment = null;
            }
        }
       
        /// <summary>
        /// A new AttachmentViewModel is assigned on every call, even when the row is null or has no
        /// CdtId. In that case the new model is never refreshed, so no attachments are loaded.
        /// </summary>
        public override async void Refresh(CadetTrackingSearchResponseViewModel parameter)
        {
            CadetJourneyTrackingAttachment = new AttachmentViewModel(NavigationContext, _refreshCadetJourneyTracking);
            // CdtId is the foreign key the attachments are matched on, so without it there is
            // nothing to request.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.CdtId))
            {
                CadetJourneyTrackingAttachment.Refresh(new AttachmentParameter()
                {                    
                    ForeignKeyMatchedId = parameter.CdtId,
                    CrewId = parameter.CrewId,                    
                    DocumentCategoryType = DocumentCategory.CrewCadetTracking,
                    IsAttachmentAllowed = true,
                    IsAttachmentFromAdditionalSection = true,
                    LinkedDescription = parameter.ProgramName
                }, "Attachments");
            }
            // Awaits an already-completed task, so the method finishes synchronously.
            await Task.FromResult<Object>(null);
        }

        /// <summary>
        /// The attachment view model is cleaned before the callback is cleared, so it is released
        /// while its delegate is still set.
        /// </summary>
        public override void Cleanup()
        {
            if (CadetJourneyTrackingAttachment != null)
            {
                CadetJourneyTrackingAttachment.Cleanup();
                CadetJourneyTrackingAttachment = null;
            }
            _refreshCadetJourneyTracking = null;
            base.Cleanup();
        }
    }
}
