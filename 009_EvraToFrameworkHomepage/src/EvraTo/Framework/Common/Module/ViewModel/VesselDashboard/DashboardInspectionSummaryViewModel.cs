using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The inspection findings tile of the vessel home page; a click on a count hands the tile's details to ActionCommandMethod.
    /// </summary>
    public class DashboardInspectionSummaryViewModel : BaseEntityWrapper<DashboardInspectionSummary>
    {
        #region Fields

        private Action<LandingPageDetails> _actionCommandMethod;
        private RelayCommand<LandingPageDetails> _actionCommand;
        private LandingPageDetails _dueInSevenDays;

        #endregion

        #region Constructors

        public DashboardInspectionSummaryViewModel(DashboardInspectionSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The findings due within seven days, as the tile and the additional stats dialog
            // show them: a click hands them to ActionCommandMethod.
            DueInSevenDays = new LandingPageDetails
            {
                Type = InspectionManagerDashboardType.DuesFindingsDue7Chart,
                ValueData = entity != null ? entity.DueInSevenDaysCount.GetValueOrDefault() : 0,
                IsZero = entity == null || entity.DueInSevenDaysCount.GetValueOrDefault() == 0,
                Description = "Due In 7 Days",
                CommandData = details => ActionCommandMethod?.Invoke(details)
            };
        }

        public DashboardInspectionSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// What a click on one of the tile's counts runs, with that count's details.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod
        {
            get { return _actionCommandMethod; }
            set { Set(() => ActionCommandMethod, ref _actionCommandMethod, value); }
        }

        /// <summary>
        /// Hands the clicked count's details to ActionCommandMethod; does nothing without one.
        /// </summary>
        public RelayCommand<LandingPageDetails> ActionCommand => _actionCommand ?? (_actionCommand = new RelayCommand<LandingPageDetails>(details => ActionCommandMethod?.Invoke(details)));


        public LandingPageDetails DueInSevenDays
        {
            get { return _dueInSevenDays; }
            set { Set(() => DueInSevenDays, ref _dueInSevenDays, value); }
        }

        #endregion

        public override void Cleanup()
        {
            _actionCommandMethod = null;
            base.Cleanup();
        }
    }
}
