/*
 * Shows the list of conflicting travel records that AddEditTravelEventViewModel passes in when a
 * save would overlap existing FDS/LDS records. Refresh rebuilds the list from the navigation
 * parameter, and Cleanup releases it.
 */
using System.Linq;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer
{
    public class AlertSaveDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        private AlertSaveDialogParameter _parameter;
        private SpecialisedObservableCollection<CrewTravelDetailResponse> _travelDetailList;

        #endregion

        #region Public properties

        public SpecialisedObservableCollection<CrewTravelDetailResponse> TravelDetailList
        {
            get => _travelDetailList;
            set => Set(() => TravelDetailList, ref _travelDetailList, value);
        }
        #endregion


        public AlertSaveDialogViewModel()
            : base("Conflicting FDS/LDS records", "Conflicting FDS/LDS records", null)
        {
        }

        /// <summary>
        /// A fresh, empty collection is created on every refresh. Records are added only when the
        /// parameter is an AlertSaveDialogParameter with a non-empty CrewTravelDetails, so any
        /// other parameter leaves the list empty.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            TravelDetailList = new SpecialisedObservableCollection<CrewTravelDetailResponse>();
            _parameter = parameter as AlertSaveDialogParameter;

            if (_parameter != null && _parameter.CrewTravelDetails != null && _parameter.CrewTravelDetails.Any())
            {
                TravelDetailList.AddRange(_parameter.CrewTravelDetails);
            }
        }

        /// <summary>
        /// Releases the collection through its own Cleanup before dropping both references.
        /// </summary>
        public override void Cleanup()
        {
            if (TravelDetailList != null)
            {
                TravelDetailList.Cleanup();
                TravelDetailList = null;
            }

            _parameter = null;
        }
    }
}
