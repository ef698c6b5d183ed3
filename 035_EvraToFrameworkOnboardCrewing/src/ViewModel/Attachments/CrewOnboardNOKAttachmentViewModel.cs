/*
 * Holds a list of attachments and its header for a crew attachment view, and passes changes to
 * scanned crew documents on to a callback the caller supplies. The runtime constructor creates an
 * empty collection and subscribes to entity-changed messages on the default messenger. Refresh
 * either creates the collection or points the existing one at a new parameter and reloads it.
 * Cleanup unregisters the handler, drops the callback and clears the collection, so it belongs at
 * the end of the view model's life.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Attachments
{
    public class CrewOnboardNOKAttachmentViewModel : BaseViewModel
    {
        /// <summary>
        /// Optional callback; when null, change messages are still received but have no effect.
        /// </summary>
        Action _onAttachmentUpdate;

        AttachmentCollectionViewModel _items;
        public AttachmentCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        string _header;
        public string Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }
        public CrewOnboardNOKAttachmentViewModel(INavigationContext context, Action onAttachmentUpdate = null) : base(context)

        {
            Items = new AttachmentCollectionViewModel(NavigationContext, new AttachmentParameter());
            _onAttachmentUpdate = onAttachmentUpdate;
            // AttachmentUpdated filters messages by context id, so only changes raised within this
            // navigation context reach the callback.
            Messenger.Default.Register<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
        }

        /// <summary>
        /// Designer constructor; outside design mode it leaves Items null, and Refresh handles that
        /// by creating the collection.
        /// </summary>
        public CrewOnboardNOKAttachmentViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Header = "Attachments";
                Items = new AttachmentCollectionViewModel(NavigationContext, new AttachmentParameter() { ForeignKeyMatchedId = "GLAS88012", CrewId = "72576123" });
            }
        }

        public void Refresh(AttachmentParameter parameter, string header)
        {
            Header = header;
            // Items is null after Cleanup or after the designer constructor at run time; otherwise
            // the existing collection is reused with the new parameter.
            if (Items == null)
                Items = new AttachmentCollectionViewModel(NavigationContext, parameter);
            else
            {
                Items.AttachmentParam = parameter;
                Items.Refresh();
            }
        }

        private void AttachmentUpdated(EntityChangedMessage<CrewScannedDocDetails> message)
        {
            if (message != null && message.ContextId == NavigationContext.ID)
            {
                // Any other change type is ignored.
                if (message.ChangeType == ChangeTypes.Created || message.ChangeType == ChangeTypes.Updated || message.ChangeType == ChangeTypes.Deleted)
                {
                    if (_onAttachmentUpdate != null)
                        _onAttachmentUpdate();
                }
            }
        }

        public override void Cleanup()
        {
            // Unregistering before clearing the callback stops further messages from reaching it.
            Messenger.Default.Unregister<EntityChangedMessage<CrewScannedDocDetails>>(this, AttachmentUpdated);
            _onAttachmentUpdate = null;
            if (Items != null)
            {
                Items.Clear();
                Items = null;
            }
            base.Cleanup();
        }
    }
}
