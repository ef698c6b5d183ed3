/*
 * Shows the extra details for a crew service history entry as a set of tabs: a linked-details tab
 * and, if a role-rights flag allows, an attachment tab. Refresh hands the selected entry to the
 * tab collection. A messenger subscription refreshes the tabs with no entry when a selection
 * message for this navigation context carries no selected item. Cleanup tears the tabs down and
 * ends that subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class ServiceAndSummaryAdditionalDetailsViewModel : BaseDetailsViewModel<CrewServiceHistoryWrapper>
    {
        private TabCollectionViewModel _items;


        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public ServiceAndSummaryAdditionalDetailsViewModel(INavigationContext navigationContext, string crewId, string forename, string surname, Action RefreshSelectedItem) : base(navigationContext)
        {
            var serviceTabItems = new List<TabItemViewModel>();

            serviceTabItems.Add(new ServiceAndSummaryLinkedDetailsViewModel(base.NavigationContext, crewId, forename, surname));

            // When the attachment tab is added it is marked selected, so it opens in place of the
            // linked tab; only this tab receives the RefreshSelectedItem callback.
            if (CrewRoleRightsBasedAction.ShowServiceAttachmentHistory)
                serviceTabItems.Add(new ServiceAndSummaryAttachmentViewModel(base.NavigationContext, crewId, RefreshSelectedItem) { IsSelected = true });

            Items = new TabCollectionViewModel(base.NavigationContext, serviceTabItems.ToArray());

            // The default messenger keeps this handler until Cleanup unregisters it, so each
            // registration needs that matching call.
            Messenger.Default.Register<SelectionMessage<CrewServiceHistoryWrapper>>(this, RefreshOnLastItemDeleted);
        }

        /// <summary>
        /// The design-time constructor builds no tabs, so Items stays null here.
        /// </summary>
        public ServiceAndSummaryAdditionalDetailsViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
            }
        }

        protected override void Reset()
        {

        }

        protected override async Task Refresh(CrewServiceHistoryWrapper entity, System.Threading.CancellationToken token)
        {
            // A null entity is ignored here; only the message handler below refreshes the tabs
            // with null.
            if (Items != null && entity != null)
            {
                Items.Refresh(entity);
            }
        }

        /// <summary>
        /// Refreshes the active tab when the last item is deleted.
        /// </summary>
        /// <param name="message"></param>
        private void RefreshOnLastItemDeleted(SelectionMessage<CrewServiceHistoryWrapper> message)
        {
            if (message != null && message.SelectedItem == null)
            {
                // The ContextId check limits the handler to messages from this view's own
                // navigation context; a message with a blank ContextId is ignored.
                if (!string.IsNullOrWhiteSpace(message.ContextId) && NavigationContext != null && string.Equals(message.ContextId, NavigationContext.ID))
                {
                    Items.Refresh(null);
                }
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                // Clearing the field makes later Refresh calls skip the tabs.
                _items = null;
            }

            Messenger.Default.Unregister<SelectionMessage<CrewServiceHistoryWrapper>>(this, RefreshOnLastItemDeleted);

            base.Cleanup();
        }
    }
}
