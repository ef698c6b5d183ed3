/*
 * Presents a next-of-kin record as a set of tabs: a details tab and an attachment tab held in one
 * TabCollectionViewModel. Refresh passes each non-null next-of-kin to every tab through
 * Items.Refresh. A selection message on the default Messenger with no selected item and this
 * screen's context ID refreshes the tabs with null instead. Cleanup tears the tabs down and
 * unregisters from the Messenger before the base cleanup runs.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class NextOfKinAdditionalDetailsViewModel : BaseDetailsViewModel<CrewNextOfKinDetailsResponseViewModel>
    {
        private TabCollectionViewModel _items;

        public TabCollectionViewModel Items
        {
            get {
                return _items;
            }
            set {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// The RefreshSelectedItem callback goes only to the attachment tab; the details tab gets
        /// just the navigation context.
        /// </summary>
        public NextOfKinAdditionalDetailsViewModel(INavigationContext navigationContext, System.Action RefreshSelectedItem)
            : base(navigationContext)
        {
            // The details tab starts with IsSelected set, so it is the tab shown first.
            Items = new TabCollectionViewModel(NavigationContext, new NextOfKinDetailsViewModel(NavigationContext) { IsSelected = true }
            , new NextOfKinAttachmentViewModel(NavigationContext, RefreshSelectedItem));
            // The registration uses this instance as recipient, so it keeps receiving messages
            // until Cleanup unregisters the same handler.
            Messenger.Default.Register<SelectionMessage<CrewNextOfKinDetailsResponseViewModel>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// This design-time constructor creates no tabs and registers no handler, which leaves
        /// Items null; Refresh checks for that.
        /// </summary>
        public NextOfKinAdditionalDetailsViewModel() : base(NavigationContext.DesignContext())
        {
        }

        protected override void Reset()
        {
        }

        /// <summary>
        /// A null entity is ignored here, so the tabs are emptied only through the
        /// selection-message handler.
        /// </summary>
        protected override async Task Refresh(CrewNextOfKinDetailsResponseViewModel entity, CancellationToken token)
        {
            if (Items!= null && entity != null)
            {
                Items.Refresh(entity);
            }
        }

        private void RefreshOnLastItemDeleted(SelectionMessage<CrewNextOfKinDetailsResponseViewModel> message)
        {
            // Every condition must hold, so messages that still carry a selection, have a blank
            // context ID or come from another navigation context are ignored; string.Equals
            // compares the IDs ordinally and case-sensitively.
            if (message != null && message.SelectedItem == null && !string.IsNullOrWhiteSpace(message.ContextId) && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
            {
                Items.Refresh(null);
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                // Nulling the field stops later Refresh calls from reaching tabs that have already
                // been cleaned up.
                _items = null;
            }
            Messenger.Default.Unregister<SelectionMessage<CrewNextOfKinDetailsResponseViewModel>>(this, RefreshOnLastItemDeleted);
            base.Cleanup();
        }
    }
}
