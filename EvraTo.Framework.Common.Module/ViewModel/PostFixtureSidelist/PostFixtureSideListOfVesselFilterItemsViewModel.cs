/*
 * Builds the post-fixture side list on the VesselFilters base. The top level of its tree comes
 * from the accounts service's GetPFFleetTree call, and each selection the base reports is passed
 * on through SelectionChanged as a FilterItemTree<UserMenuItem>. Refresh initialises the list on
 * first use and can then select a node by menu item. The explicit INavigationChildCollection
 * members let untyped callers work on the same items.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.PostFixtureSidelist
{
    /// <summary>
    /// The side list of the post-fixture accounts pages: the post-fixture fleet tree read from
    /// the accounts service; the node picked opens in the page's detail.
    /// </summary>
    public class PostFixtureSideListOfVesselFilterItemsViewModel : VesselFilters, INavigationChildCollection, ISideList
    {
        object INavigationChildCollection.this[int index] => this[index];

        public PostFixtureSideListOfVesselFilterItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, true)
        {
        }

        public string Title => "Post Fixture";

        public event Action<object> SelectionChanged;

        protected override Task<List<UserMenuItem>> GetTopLevel(CancellationToken token)
        {
            // The cancellation token is handed straight to the service call.
            return VMService.DataService.AccountsServiceCoreAPI.GetPFFleetTree(token);
        }

        protected override void OnSelectionChanged(FilterItemTree<UserMenuItem> selected)
        {
            SelectionChanged?.Invoke(selected);
        }

        /// <summary>
        /// Reads the tree again when it has not been read; a menu item as parameter is selected.
        /// </summary>
        public void Refresh(object parameter)
        {
            // Only the first Refresh initialises; later calls go straight to selection.
            if (!IsInitialised)
            {
                Initialise();
            }

            // A null or non-UserMenuItem parameter selects nothing.
            var menuItem = parameter as UserMenuItem;
            if (menuItem != null)
            {
                SelectFilterByMenuItem(menuItem);
            }
        }

        void INavigationChildCollection.Add(object item)
        {
            // Items of any other type are ignored without error.
            var filterItem = item as FilterItemTree<UserMenuItem>;
            if (filterItem != null)
            {
                Add(filterItem);
            }
        }

        bool INavigationChildCollection.Contains(object item)
        {
            var filterItem = item as FilterItemTree<UserMenuItem>;
            // A wrong type gives false rather than a type error.
            return filterItem != null && Contains(filterItem);
        }

        void INavigationChildCollection.Remove(object item)
        {
            var filterItem = item as FilterItemTree<UserMenuItem>;
            if (filterItem != null)
            {
                Remove(filterItem);
            }
        }

        public override void Cleanup()
        {
            // Dropping the subscribers first means no handler is called during or after the base's
            // cleanup, and none stays referenced.
            SelectionChanged = null;
            base.Cleanup();
        }
    }
}
