/*
 * Holds the extra-details area of the travel desk summary as a tab collection with two tabs:
 * linked details, selected first, and attachments, which gets the crew id and the caller's refresh
 * callback. Refresh passes the entity to the tab collection, and Cleanup cleans the tabs up and
 * releases them before the base cleanup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services;

using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    /// <summary>
    /// The <see cref="TravelDeskSummaryAdditionalDetailsViewModel"/> class.
    /// </summary>
    public class TravelDeskSummaryAdditionalDetailsViewModel : BaseDetailsViewModel<CrewTravelDeskDetailsViewModel>
    {


        /// <summary>
        /// The _items.
        /// </summary>
        private TabCollectionViewModel _items;

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get => this._items;
            set => this.Set(() => this.Items, ref this._items, value);
        }
        /// <summary>
        /// The view model starts hidden, and the attachment tab receives RefreshSelectedItem from
        /// the caller.
        /// </summary>
        public TravelDeskSummaryAdditionalDetailsViewModel(INavigationContext navigationContext, string crewId, Action RefreshSelectedItem) : base(navigationContext)
        {
            this.IsVisible = false;
            this.Items = new TabCollectionViewModel(
                this.NavigationContext,
                new TravelDeskSummaryLinkedDetailsViewModel(this.NavigationContext)
                {
                    IsSelected = true
                },
                new TravelDeskSummaryAttachmentViewModel(this.NavigationContext, crewId, RefreshSelectedItem)
                );

        }

        /// <summary>
        /// The token is not used; nothing is refreshed when Items or entity is null.
        /// </summary>
        protected override async Task Refresh(CrewTravelDeskDetailsViewModel entity, CancellationToken token)
        {
            if (this.Items != null && entity != null)
            {
                this.Items.Refresh(entity);
            }
        }

        protected override void Reset()
        {

        }

        public override void Cleanup()
        {
            if (this.Items != null)
            {
                this.Items.Cleanup();
                // Clearing Items after cleanup means a repeated Cleanup call skips the tabs and
                // only runs the base cleanup.
                this.Items = null;
            }

            base.Cleanup();
        }
    }
}
