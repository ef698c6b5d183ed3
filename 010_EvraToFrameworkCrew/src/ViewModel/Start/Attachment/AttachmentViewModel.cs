/*
 * Shows a header and a collection of attachments for one navigation context, and passes attachment
 * change notifications to an optional callback. The main constructor builds an empty collection
 * and subscribes to entity-changed messages about scanned documents. Refresh sets the header and
 * loads attachments for a new parameter. Cleanup undoes the constructor's message registration,
 * drops the callback and cleans up the collection.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    public class AttachmentViewModel : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Optional callback run after an add, delete or update message for this context; when it
        /// is null, matching messages do nothing.
        /// </summary>
        private Action _onAttachmentUpdate = null;
        
        private AttachmentCollectionViewModel _items = null;
        public AttachmentCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private string _header = null;
        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        private bool _showAddButton = true;
        public bool ShowAddButton
        {
            get { return _showAddButton; }
            set { Set(() => ShowAddButton, ref _showAddButton, value); }
        }

        private bool _showDisplayText;

        public bool ShowDisplayText
        {
            get { return _showDisplayText; }
            set { Set(() => ShowDisplayText, ref _showDisplayText, value); }
        }
        #endregion

        #region Constructor

        public AttachmentViewModel(INavigationContext context, Action onAttachmentUpdate = null)
            : base(context)
        {
            // Starts with an empty parameter so Items exists before Refresh supplies the real one.
            Items = new AttachmentCollectionViewModel(this.NavigationContext, new AttachmentParameter());
            this._onAttachmentUpdate = onAttachmentUpdate;
            Messenger.Default.Register<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
        }

        /// <summary>
        /// Parameterless constructor for the designer; outside design mode it neither creates Items
        /// nor registers for messages, so Refresh creates the collection on its first call.
        /// </summary>
        public AttachmentViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Header = "Attachments";
                Items = new AttachmentCollectionViewModel(this.NavigationContext, new AttachmentParameter() { ForeignKeyMatchedId = "GLAS88012", CrewId = "72576123" });
            }
        }

        #endregion

        #region Methods

        public void Refresh(AttachmentParameter parameter, string header)
        {
            Header = header;
            // Items is null after Cleanup or after the parameterless constructor outside design
            // mode; otherwise the existing collection is reused and reloaded rather than replaced.
            if (Items is null)
            {
                Items = new AttachmentCollectionViewModel(this.NavigationContext, parameter);
            }
            else
            {
                Items.AttachmentParam = parameter;
                Items.Refresh();
            }
        }

        private void AttachmentUpdated(EntityChangedMessage<CrewScannedDocDetails> message)
        {
            // Only messages tagged with this view's navigation context ID count, so changes made
            // in other contexts do not fire the callback.
            if (message != null && message.ContextId == this.NavigationContext.ID)
            {
                if (message.ChangeType == ChangeTypes.Add ||
                        message.ChangeType == ChangeTypes.Delete ||
                        message.ChangeType == ChangeTypes.Update)
                {
                    if (_onAttachmentUpdate != null)
                    {
                        _onAttachmentUpdate();
                    }
                }
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
            _onAttachmentUpdate = null;
            
            // Items can already be null after an earlier Cleanup, so a second call does not fail
            // here.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
