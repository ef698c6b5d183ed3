/*
 * Keeps a list of tab view models in step with the navigation service, adding, removing and
 * selecting a tab as contexts are opened, closed and activated. Each tab wraps one navigation
 * context, and tabs are matched to contexts by Equals. The back command acts on the active tab's
 * context, and its enabled state is refreshed whenever a context is navigated or activated.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// Has no public way to change the tabs; all changes come from the four navigation service
    /// events subscribed in the constructor.
    /// </summary>
    public class ContentViewModel : ObservableObject
    {
        private readonly ObservableCollection<ContentTabViewModel> _tabs;
        private bool _isHomeLoaded;
        private ContentTabViewModel _activeTab;
        private RelayCommand _backCommand;


        public ObservableCollection<ContentTabViewModel> Tabs => _tabs;

        public bool IsHomeLoaded
        {
            get
            {
                return _isHomeLoaded;
            }
            private set
            {
                Set(() => IsHomeLoaded, ref _isHomeLoaded, value);
            }
        }

        public ContentTabViewModel ActiveTab
        {
            get
            {
                return _activeTab;
            }
            private set
            {
                Set(() => ActiveTab, ref _activeTab, value);
            }
        }

        /// <summary>
        /// Created lazily on first access, so RaiseCanExecuteChanged in the handlers also creates
        /// the command if nothing has bound to it yet.
        /// </summary>
        public RelayCommand BackCommand => _backCommand ?? (_backCommand = new RelayCommand(GoBack, CanGoBAck));

        public ContentViewModel(INavigationService navigationService)
        {
            _tabs = new ObservableCollection<ContentTabViewModel>();
            navigationService.ContextOpened += NavigationServiceOnContextOpened;
            navigationService.ContextClosed += NavigationServiceOnContextClosed;
            navigationService.ContextActivated += NavigationServiceOnContextActivated;
            navigationService.ContextNavigated += NavigationServiceOnContextNavigated;
        }

        private bool CanGoBAck()
        {
            // Checks ActiveTab for null first, because it is null until a context opens and is set
            // to null when an activated context has no matching tab.
            return ActiveTab != null && ActiveTab.Context.CanGoBack;
        }

        private void GoBack()
        {
            // Checks again because Execute can be called directly, without the CanExecute check
            // that a bound control makes.
            if (CanGoBAck())
            {
                ActiveTab.Context.GoBack();
            }
        }

        private void NavigationServiceOnContextNavigated(object sender, EventArgs<INavigationContext> eventArgs)
        {
            BackCommand.RaiseCanExecuteChanged();
        }

        private void NavigationServiceOnContextActivated(object sender, EventArgs<INavigationContext> e)
        {
            // A context with no tab yields null here, which leaves no tab active and disables back
            // navigation.
            ActiveTab = Tabs.FirstOrDefault(x => Equals(e.Data, x.Context));
            BackCommand.RaiseCanExecuteChanged();
        }

        private void NavigationServiceOnContextOpened(object sender, EventArgs<INavigationContext> e)
        {
            int? activeContextIndex = null;
            // The insert position can only be found when the sender is a NavigationService; from
            // any other sender the index stays null and the tab is appended.
            var ns = sender as NavigationService;
            if (ns != null)
            {
                // If ActiveContext is at position 2 in OpenContexts, the new tab goes in at 3; if
                // it is not in the list, IndexOf gives -1 and the tab goes in at 0.
                activeContextIndex = ns.OpenContexts.ToList().IndexOf(ns.ActiveContext);
            }

            var newTab = new ContentTabViewModel(e.Data);

            // A Home context always goes first, whatever context is active.
            if (e.Data.ContextType == ContextType.Home)
            {
                Tabs.Insert(0, newTab);
            }
            else if (activeContextIndex.HasValue)
            {
                var index = activeContextIndex.Value + 1;
                Tabs.Insert(index, newTab);
            }
            else
            {
                Tabs.Add(newTab);
            }

            ActiveTab = newTab;
            IsHomeLoaded = Tabs.Any();
        }

        private void NavigationServiceOnContextClosed(object sender, EventArgs<INavigationContext> e)
        {
            // Looks up the tab now, while the closed context is still in hand; a context with no
            // tab leaves the queued action with nothing to do.
            var tab = Tabs.FirstOrDefault(x => Equals(x.Context, e.Data));

            // Removal and Cleanup are queued on the UI dispatcher rather than done inline, so they
            // run after this handler returns.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(async () =>
            {
                if (tab != null)
                {
                    Tabs.Remove(tab);
                    tab.Cleanup();
                }
            }));

            // Runs right after the removal is queued, so Tabs may still hold the closed tab at
            // this point.
            IsHomeLoaded = Tabs.Any();
        }
    }

}
