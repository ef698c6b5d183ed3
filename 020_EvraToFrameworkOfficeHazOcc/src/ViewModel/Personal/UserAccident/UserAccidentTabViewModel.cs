/*
 * Hosts the personal-details tab of an incident as a collection of three sub-tabs: personal
 * details, treatment and doctor's report, each given the same navigation context and
 * vessel-management flag. Every Refresh rebuilds the collection, selects the first visible sub-tab
 * and refreshes the collection with the current Parameter. Cleanup releases the collection.
 */
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident
{
    class UserAccidentTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        private bool _isVesselInManagement;

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public UserAccidentTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext, "PERSONAL DETAILS", false)
        {
            _isVesselInManagement = isVesselInManagement;
        }

        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // The argument itself is not used; InitialiseTabs hands the Parameter property on.
            InitialiseTabs();
        }

        private void InitialiseTabs()
        {
            // A new collection is built on every refresh, so sub-tabs start with fresh state.
            Items = new TabCollectionViewModel(NavigationContext, false);
            Items.Add(new UserPersonalDetailsSubTabViewModel(NavigationContext, _isVesselInManagement));
            Items.Add(new UserTreatmentSubTabViewModel(NavigationContext, _isVesselInManagement));
            Items.Add(new OfficeDoctorsReportSubTabViewModel(NavigationContext, _isVesselInManagement));

            if (Items != null && Items.Any())
            {
                // If no sub-tab is visible, nothing is selected, but the refresh still runs.
                Items.SelectedItem = Items.FirstOrDefault(x => x.IsVisible);
                Items.Refresh(Parameter);
            }
        }

        #region Cleanup
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
