/*
 * Hosts the tab set shown for one selected next of kin. The constructor builds a
 * TabCollectionViewModel that holds a single NextOfKinDetailsViewModel, already selected. Refresh
 * forwards a non-null entity to that collection. A selection message that carries no selected item
 * for this navigation context refreshes the tabs with null, which clears the details. Cleanup
 * releases the tabs and unregisters the message handler.
 */
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Views;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class NextOfKinAdditionalDetailsViewModel : BaseDetailsViewModel<OnboardCrewNextOfKinDetailResponseViewModel>
    {
        TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public NextOfKinAdditionalDetailsViewModel(INavigationContext navigationContext, System.Action RefreshSelectedItem)
            : base(navigationContext)
        {
            // The details tab is created with IsSelected set, so it is the selected tab as soon as
            // the collection exists.
            Items = new TabCollectionViewModel(NavigationContext, new NextOfKinDetailsViewModel(NavigationContext) { IsSelected = true });

            //Clear the details when there are no more next of kin items
            Messenger.Default.Register<SelectionMessage<OnboardCrewNextOfKinDetailResponseViewModel>>(this, RefreshOnLastItemDeleted);
        }

        public NextOfKinAdditionalDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {

        }

        protected override void Reset()
        {
            
        }
        protected override async Task Refresh(OnboardCrewNextOfKinDetailResponseViewModel entity, CancellationToken token)
        {
            // A null entity is skipped here; details are cleared only through the selection
            // message handler below.
            if (Items != null && entity != null)
            {
                Items.Refresh(entity);
            }
        }

        private void RefreshOnLastItemDeleted(SelectionMessage<OnboardCrewNextOfKinDetailResponseViewModel> message)
        {
            // Every condition must hold: there is a message, it has no selected item, its
            // ContextId is not blank and equals this NavigationContext.ID. Because of this check,
            // selection changes from other screens leave these details alone.
            if (message != null && Items != null && message.SelectedItem == null &&
                !string.IsNullOrWhiteSpace(message.ContextId) && NavigationContext != null &&
                string.Equals(message.ContextId, NavigationContext.ID))
            {
                Items.Refresh(null);
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            // Unregistering stops the messenger from invoking RefreshOnLastItemDeleted on this
            // instance after cleanup.
            Messenger.Default.Unregister<SelectionMessage<OnboardCrewNextOfKinDetailResponseViewModel>>(this, RefreshOnLastItemDeleted);
            base.Cleanup();
        }
    }
}
