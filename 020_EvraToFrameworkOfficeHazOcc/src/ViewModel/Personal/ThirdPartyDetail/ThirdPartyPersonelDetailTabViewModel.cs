using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.ThirdPartyDetail
{
    /// <summary>
    /// The person tab of a third party accident: personal details, treatment and doctor's report
    /// of the injured third party, for the report that the list selected.
    /// </summary>
    public class ThirdPartyPersonelDetailTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        private TabCollectionViewModel _items;

        public ThirdPartyPersonelDetailTabViewModel(INavigationContext navigationContext, bool isVesselInManagement)
            : base(navigationContext, "PERSONAL DETAILS", false)
        {
        }

        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public override void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            // Sub-tabs are built anew for every report, so none keeps an earlier report's state.
            _items?.Cleanup();
            Items = new TabCollectionViewModel(NavigationContext, false,
                new OfficeHazOccPersonalDetailViewModel(NavigationContext),
                new OfficeHazOccTreatmentDetailViewModel(NavigationContext),
                new OfficeHazOccDoctorsReportViewModel(NavigationContext));
            Items.SelectedItem = Items.FirstOrDefault(x => x.IsVisible);
            Items.Refresh(UserTreatmentSubTabViewModel.ToIncidentPreview(parameter, NavigationContext));
        }

        public override void Cleanup()
        {
            _items?.Cleanup();
            _items = null;
            base.Cleanup();
        }
    }
}
