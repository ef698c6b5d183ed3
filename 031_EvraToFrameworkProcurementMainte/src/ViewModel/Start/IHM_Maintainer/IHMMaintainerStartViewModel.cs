/*
 * Hosts a two-tab maintainer page and reloads both tabs whenever a successful save is announced
 * through the MvvmLight messenger under the token "RefreshIHMMaintainer". Initialise builds the
 * tabs, Refresh passes its parameter to the tabs before the base class, and Cleanup unregisters
 * the handler and releases the tabs. The page cannot be closed while it is busy.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHM_Maintainer
{
    public class IHMMaintainerStartViewModel : BaseNavigationViewModel
    {
        private INavigationChildCollection _tabCollection;

        public INavigationChildCollection TabCollection
        {
            get { return _tabCollection; }
            set { Set(() => TabCollection, ref _tabCollection, value); }
        }

        public IHMMaintainerStartViewModel()
            : base("IHM Maintainer", "IHM Maintainer", new ResourceIcon("MaintenanceGeometry"))
        {
            // The Unregister call in Cleanup must use the same message type, token and handler, or
            // this registration stays in place.
            Messenger.Default.Register<Boolean>(this, "RefreshIHMMaintainer", RefreshAfterSave);
        }

        protected override void Initialise()
        {
            TabCollection = InitialiseTabs();
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // The tab collection is null before Initialise and after Cleanup, so the refresh is
            // skipped in those states.
            if (TabCollection != null)
                TabCollection.Refresh(parameter);
            base.Refresh(parameter);
        }

        public override bool CanClose()
        {
            return !IsBusy;
        }

        private void RefreshAfterSave(bool isSuccess)
        {
            // A false message, meaning the save failed, leaves the tabs as they are.
            if (isSuccess)
            {
                this.Refresh(null);
            }
        }

        private INavigationChildCollection InitialiseTabs()
        {
            var tabCollection = new TabCollectionViewModel(NavigationContext);

            tabCollection.Add(new IHMProviderTabViewModel(NavigationContext, true));
            tabCollection.Add(new IHMVesselProviderListingTabViewModel(NavigationContext));

            return tabCollection;
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<Boolean>(this, "RefreshIHMMaintainer", RefreshAfterSave);
            if (_tabCollection != null)
            {
                _tabCollection.Cleanup();
                _tabCollection = null;
            }

            base.Cleanup();
        }
    }
}
