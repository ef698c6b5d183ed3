/*
 * Detail pane for one sea passage chosen in the list. Refresh takes the chosen
 * SeaPassageViewModel, keeps it in SelectedItem, shows its vessel id as the title and hands its
 * PosId to a forms tab if one is among the tabs. InitialiseItems builds the tab set, and a handler
 * on the view model's own PropertyChanged selects a tab each time Items is assigned. It picks the
 * tab named by the current view's start parameters, or the first visible tab.
 */
using System;
using System.ComponentModel;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AutoLog.ViewModels.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Forms;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.Services;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes
{
    public class AISSeaRoutesItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Return refresh details back to items view
        /// </summary>
        private readonly Action<string> _refreshAction;

        private SeaPassageViewModel _selectedItem;
        private string _title;

        #region Properties
        public SeaPassageViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }

        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        #endregion Properties

        /// <summary>
        /// Subscribing to its own PropertyChanged here is what makes the tab preselection run when
        /// the base assigns Items.
        /// </summary>
        public AISSeaRoutesItemViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            this.PropertyChanged += StartItemViewModel_PropertyChanged;
        }

        /// <summary>
        /// Chains to the constructor above, so the PropertyChanged subscription is made here too.
        /// </summary>
        public AISSeaRoutesItemViewModel(INavigationContext navigationContext, Action<string> refreshAction)
            : this(navigationContext)
        {
            _refreshAction = refreshAction;
        }

        /// <summary>
        /// Design-time constructor; it does not subscribe to PropertyChanged, so no tab
        /// preselection happens in the designer.
        /// </summary>
        public AISSeaRoutesItemViewModel() : base(DefaultNavigationContext.DesignContext())
        { }

        #region Methods Overriden

        /// <summary>
        /// The plot tab is listed first, so it comes ahead of the fuel tab in the collection.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            return new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new AISSeaRoutesPlotViewModel(NavigationContext),
                new AISSeaRoutesFuelViewModel(NavigationContext)
            });
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null && parameter is SeaPassageViewModel)
            {
                // The `is` check already excludes null, so the cast cannot fail and SelectedItem
                // is non-null inside this branch.
                SelectedItem = (SeaPassageViewModel)parameter;

                Title = SelectedItem.VesselId;

                // The cast relies on InitialiseItems returning a TabCollectionViewModel.
                var items = (TabCollectionViewModel)this.Items;
                // Tabs are matched by type name, and the forms parent is set only if such a tab is
                // present.
                var tab = items.FirstOrDefault(x => x.GetType().Name == typeof(FormsContainerViewModel).Name);
                if (tab != null) ((FormsContainerViewModel)tab).SetParent(SelectedItem.Entity.PosId, FormParentTable.AutoLogSeaPassage);

            }
            else
            {
                // Any other parameter, including null, clears the selection.
                SelectedItem = null;
            }
            
            // The base refresh runs on both branches, after SelectedItem has been updated.
            base.Refresh(parameter);
        }
        #endregion Methods Overriden

        private void StartItemViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Items):
                    if (Items != null && Items.Count > 0)
                    {
                        // The tab name is empty unless the whole chain is non-null and the current
                        // view's parameter is AISSeaRoutesStartParameters; an empty name leaves
                        // the selection untouched.
                        string tab = (NavigationContext != null 
                          && NavigationContext.CurrentView != null
                          && NavigationContext.CurrentView.Parameter != null
                          && NavigationContext.CurrentView.Parameter is AISSeaRoutesStartParameters) ? ((AISSeaRoutesStartParameters)NavigationContext.CurrentView.Parameter).SelectedTab : "";

                        if (!string.IsNullOrEmpty(tab))
                        {
                            var items = (TabCollectionViewModel)this.Items;

                            // SelectedTab is compared with the tab's type name, for example the
                            // name of AISSeaRoutesFuelViewModel, to select the fuel tab.
                            var selected = items.FirstOrDefault(x => x.GetType().Name == tab);
                            if (selected == null)
                            {
                                // This needs at least one visible tab, because First throws
                                // InvalidOperationException when none matches.
                                selected = items.First(x => x.IsVisible);
                            }

                            items.SelectedItem = selected;
                        }
                    }
                    break;
            }
        }
    }
}
