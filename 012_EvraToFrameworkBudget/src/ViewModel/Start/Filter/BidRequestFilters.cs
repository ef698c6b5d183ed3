/*
 * Builds a lazily loaded tree of bid request filters from the accounts service. Initialise on the
 * group fetches the top-level items, empties their child lists, wraps each in a node and replaces
 * the group's contents, then raises Initialised. A node whose entity has children it has not yet
 * fetched shows a shared placeholder child; expanding it runs LoadItems, which swaps the
 * placeholder for fetched child nodes. Selecting a node broadcasts a message tagged with the
 * navigation context's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Filter
{
    public sealed class BidRequestFilterItem : FilterItemTree<BidRequestFilterMenuItem>
    {
        private bool _isLoaded;

        public override bool HasItems
        {
            // Parsed as (Entity != null && Entity.HasChildren) || Items non-empty, so a node
            // reports items before its children are fetched.
            get { return Entity != null && Entity.HasChildren || (Items != null && Items.Any()); }
        }

        private bool _isExpanded;

        public override bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Expanding an unloaded node defers the flag: LoadItems sets it and raises the
                // notification when its fetch ends, so the raise below still reports false until
                // then.
                if (value)
                {
                    if (!_isLoaded)
                    {
                        LoadItems();
                    }
                    else
                    {
                        _isExpanded = true;
                    }
                }
                else
                {
                    _isExpanded = false;
                }

                this.RaisePropertyChanged(() => IsExpanded);
            }
        }

        public bool IsBudgetOption { get { return Entity != null && Entity.MenuItemType == DataServices.Shared.Enumerations.Accounts.BidRequestFilterMenuItemType.BudgetOption; } }

        private static BidRequestFilterItem _dummyItem;

        /// <summary>
        /// Created on first access and shared by every node that needs a placeholder.
        /// </summary>
        public static BidRequestFilterItem DummyItem { get { return _dummyItem ?? (_dummyItem = new BidRequestFilterItem(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, new BidRequestFilterMenuItem() { DisplayText = "DummyItem!!!" }) { _isDummyItem = true }); } }

        private bool _isDummyItem = false;

        public bool IsDummyItem { get { return _isDummyItem; } }

        public BidRequestFilterItem(INavigationContext context, FilterItemTree<BidRequestFilterMenuItem> parent, BidRequestFilterMenuItem entity) : base(context, parent, entity.DisplayText, null, "", entity)
        {
            // Entities that arrive with children are built eagerly and recursively and marked
            // loaded, so expanding them never calls the service.
            if (entity.Children != null && entity.Children.Any())
            {
                var items = entity.Children.Select(x => new BidRequestFilterItem(context, this, x)).ToList();
                Items.AddRange(items);
                _isLoaded = true;
            }
            else if (entity.HasChildren)
            {
                // The shared DummyItem at index 0 gives the node an expander until LoadItems
                // replaces it.
                Items.Insert(0, DummyItem);
            }
        }

        /// <summary>
        /// Load items for the filter.
        /// </summary>
        public async void LoadItems()
        {
            try
            {
                // While busy the call does nothing, so an expansion requested during a load leaves
                // the node collapsed.
                if (!IsBusy)
                {
                    AddIsBusy();

                    if (Entity != null)
                    {
                        if (Entity.HasChildren)
                        {
                            //Clear all items first.
                            Items.CleanupItems();
                            Items.Clear();

                            ReleaseCurrentCancelationToken();
                            try
                            {
                                var filterMenuItem = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestFilterMenuTree(Entity, CreateCurrentCancelationToken());
                                if (filterMenuItem != null && filterMenuItem.Any())
                                {
                                    // Fetched entities are also stored on the entity in service
                                    // order, while the nodes below are sorted by DisplayText.
                                    Entity.Children.AddRange(filterMenuItem);

                                    Items.AddRange(filterMenuItem.Select(x => new BidRequestFilterItem(NavigationContext, this, x)).OrderBy(x => x.Entity.DisplayText).ToList());
                                }
                            }
                            catch (OperationCanceledException)
                            { }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }

                    // Reached after an empty, cancelled or child-less load too, so later
                    // expansions take the loaded path and do not refetch.
                    _isExpanded = true;
                    this.RaisePropertyChanged(() => IsExpanded);
                    _isLoaded = true;
                }
            }
            catch (OperationCanceledException)
            { }
        }

        protected override void OnIsSelectedChanged()
        {
            if (IsSelected)
            {
                // Only selection, not deselection, is broadcast; with no navigation context the
                // message carries an empty ID.
                Messenger.Default.Send(new SelectionMessage<BidRequestFilterItem>(this, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }

            base.OnIsSelectedChanged();
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }

    public class BidRequestFilters : FilterGroupTree<BidRequestFilterMenuItem>
    {
        /// <summary>
        /// Starts with an empty handler so it can be raised without a subscriber check.
        /// </summary>
        public event EventHandler<EventArgs> Initialised = delegate { };

        private bool _isInitialised;

        public bool IsInitialised { get { return _isInitialised; } }

        private bool _isEnabled;

        public bool IsEnabled
        {
            get => _isEnabled;
            set => Set(() => IsEnabled, ref _isEnabled, value);
        }

        public BidRequestFilters(INavigationContext navigationContext)
            : base(navigationContext, "BidRequests", null, "Bid Request Selection")
        {
        }

        public async Task Initialise()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            try
            {
                // A null parent asks the service for the top-level items.
                var filterMenuItem = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestFilterMenuTree(null, CreateCurrentCancelationToken());
                // Emptying each root's children makes every root load lazily: those flagged
                // HasChildren get the placeholder instead of eager child nodes.
                foreach (var year in filterMenuItem)
                {
                    year.Children = new List<BidRequestFilterMenuItem>();
                }

                var filters = filterMenuItem.Select(x => new BidRequestFilterItem(NavigationContext, null, x)).ToList();

                // Replaces earlier contents, so calling Initialise again does not duplicate roots.
                this.Clear();
                AddRange(filters);

                //Set initialise.
                _isInitialised = true;

                // IsInitialised is already true when handlers run; a cancelled fetch skips both
                // the flag and the event.
                Initialised(this, EventArgs.Empty);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

        }

        public override void Cleanup()
        {
            if (Initialised != null)
            {
                Initialised = null;
            }
            base.Cleanup();
        }
    }
}
