/*
 * Holds the ids and flags a crew debriefing screen is opened with: crew, CdbId, service and
 * promotion header ids, a view mode flag, and whether navigation came from the mobilisation
 * dashboard. Each property is backed by a private field, and its setter calls the inherited Set
 * helper with a lambda naming the property, so renaming the property also renames what is passed.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class DebriefingParameter : BaseViewModel
    {
        private string _crewId;
        public string CrewId
        {
            get { return _crewId; }
            set { Set(() => CrewId, ref _crewId, value); }
        }

        private string _cdbId;
        public string CdbId
        {
            get { return _cdbId; }
            set { Set(() => CdbId, ref _cdbId, value); }
        }

        private string _serviceId;
        public string ServiceId
        {
            get { return _serviceId; }
            set { Set(() => ServiceId, ref _serviceId, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        private string _promotionHeaderId;
        public string PromotionHeaderId
        {
            get { return _promotionHeaderId; }
            set { Set(() => PromotionHeaderId, ref _promotionHeaderId, value); }
        }

        private bool _isNavigatedFromMobilisationDashboard;
        public bool IsNavigatedFromMobilisationDashboard
        {
            get { return _isNavigatedFromMobilisationDashboard; }
            set { Set(() => IsNavigatedFromMobilisationDashboard, ref _isNavigatedFromMobilisationDashboard, value); }
        }
    }
}
