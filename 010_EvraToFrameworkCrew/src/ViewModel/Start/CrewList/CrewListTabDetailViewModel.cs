/*
 * Hosts a set of detail tabs for one crew list entry, adding each tab type at most once and only
 * on demand. The base class drives Refresh and Reset, which pass the current entity (or null) to
 * the tab collection and keep it in _entity. Tabs opened later through ShowPreviouslyOnboard or
 * ShowPlanningDetails are therefore loaded with that same entity. Closing the last tab collapses
 * the panel through IsExpanded, and Cleanup releases the tabs and the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

using EvraTo.Framework.Common.Module.Patterns.Tabs;

using EvraTo.Framework.Common.Services;





namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
	public class CrewListTabDetailViewModel : BaseDetailsViewModel<CrewListDetailViewModel>
	{
        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { this.Set(() => this.Items, ref _items, value); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                this.Set(() => this.IsExpanded, ref isExpanded, value);
                this.RaisePropertyChanged(() => this.IsExpanded);
            }
        }
        private bool isExpanded = false;

        /// <summary>
        /// Holds the last entity passed to Refresh. It is null after Reset or Cleanup, and a tab
        /// opened in that state is refreshed with null.
        /// </summary>
        private CrewListDetailViewModel _entity;
        public CrewListTabDetailViewModel(INavigationContext navigationContext, CrewListDetailViewModel entity) : base(navigationContext)
		{
            _entity = entity;
            // Run-time instances start with no tabs; the Show methods add them one at a time.
            Items = new TabCollectionViewModel(base.NavigationContext, new TabItemViewModel[] { });
        }

		public CrewListTabDetailViewModel()
		{
			// Only the designer gets sample tabs. At run time this constructor leaves Items null,
			// which the null checks in Reset and Refresh allow for.
			if (IsInDesignMode)
			{
				Items = new TabCollectionViewModel(base.NavigationContext, new TabItemViewModel[]
				{
					new PreviouslyOnBoardViewModel(base.NavigationContext),
					new CrewListTabPlanningDetailsViewModel(base.NavigationContext)
				});
			}
		}

        private RelayCommand<TabItemViewModel> _closeTabCommand;

        public RelayCommand<TabItemViewModel> CloseTabCommand
        {
            // The command is created on first access and cached. Cleanup drops the cache, so a
            // later access would build a new command.
            get { return _closeTabCommand ?? (_closeTabCommand = new RelayCommand<TabItemViewModel>(CloseTab)); }
        }

        protected override void Reset()
        {
            if (Items != null)
            {
                // Passes null to the tab collection along the same path Refresh uses for a real
                // entity.
                Items.Refresh(null);
            }
            _entity = null;
        }

        protected override async Task Refresh(CrewListDetailViewModel entity, CancellationToken token)
        {
            if (Items != null)
            {
                Items.Refresh(entity);
            }
            _entity = entity;
            // Nothing is awaited here; the completed task only lets the method fulfil the async
            // override.
            await Task.FromResult<object>(null);
        }

        private void CloseTab(TabItemViewModel tabItem)
        {
            if (tabItem != null)
            {
                Items.Remove(tabItem);
            }

            // This check runs even when tabItem is null, so a close request with no tab still
            // collapses an already empty panel.
            if (!Items.Any())
            {
                IsExpanded = false;
            }
        }

        public void ShowPreviouslyOnboard()
        {
            // Tabs are matched by exact type, allowing one tab per type. For example, if a
            // PreviouslyOnBoardViewModel tab already exists, a second call only reselects it and
            // does not add or reload anything.
            if (!Items.Select(x => x.GetType()).Contains(typeof(PreviouslyOnBoardViewModel)))
            {
                PreviouslyOnBoardViewModel viewModel = new PreviouslyOnBoardViewModel(NavigationContext);
                viewModel.IsSelected = true;
                Items.Add(viewModel);
                // A new tab is loaded with the stored entity once, when it is added. An existing
                // tab is not reloaded here.
                viewModel.NavigateRefresh(_entity);
            }
            else
            {
                var viewModel = Items.Cast<TabItemViewModel>().First(x => Equals(x.GetType(), typeof(PreviouslyOnBoardViewModel)));
                viewModel.IsSelected = true;
            }
        }

        public void ShowPlanningDetails()
        {
            // Follows the same add-once-or-reselect pattern as ShowPreviouslyOnboard, keyed on
            // CrewListTabPlanningDetailsViewModel.
            if (!Items.Select(x => x.GetType()).Contains(typeof(CrewListTabPlanningDetailsViewModel)))
            {
                CrewListTabPlanningDetailsViewModel viewModel = new CrewListTabPlanningDetailsViewModel(NavigationContext);
                viewModel.IsSelected = true;
                Items.Add(viewModel);
                viewModel.NavigateRefresh(_entity);
            }
            else
            {
                var viewModel = Items.Cast<TabItemViewModel>().First(x => Equals(x.GetType(), typeof(CrewListTabPlanningDetailsViewModel)));
                viewModel.IsSelected = true;
            }
        }

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_entity != null)
            {
                // The entity received through the constructor or Refresh is cleaned up here as
                // well, so this view model treats it as its own.
                _entity.Cleanup();
                _entity = null;
            }

            _closeTabCommand = null;

            base.Cleanup();
        }
    }
}
