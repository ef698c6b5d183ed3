using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The planned maintenance tile of the vessel home page: its work order and spare counts; a click on a count hands the tile's details to ActionCommandMethod.
    /// </summary>
    public class PlannedMaintenanceViewModel : BaseEntityWrapper<EvraTo.Framework.Common.Model.Marine.VesselDashboard.PlannedMaintenance>
    {
        #region Fields

        private Action<LandingPageDetails> _actionCommandMethod;
        private RelayCommand<LandingPageDetails> _actionCommand;
        private Action<LandingPageDetails> _additionalStatsActionCommand;
        private bool _isCritical;
        private bool _isWorkBasketAccess;
        private List<int?> _criticalWODivision;
        private List<int?> _nonCriticalWODivision;
        private LandingPageDetails _criticalDue7Days;
        private LandingPageDetails _nonCriticalDue7Days;

        #endregion

        #region Constructors

        public PlannedMaintenanceViewModel(EvraTo.Framework.Common.Model.Marine.VesselDashboard.PlannedMaintenance entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            CriticalDue7Days = CreateDue7Days(PlannedMaintenanceType.CriticalWO, CriticalWODue7Count);
            NonCriticalDue7Days = CreateDue7Days(PlannedMaintenanceType.NonCriticalWO, NonCriticalWODue7Count);
        }

        public PlannedMaintenanceViewModel()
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


        /// <summary>
        /// What a click on a count of the additional stats dialog runs, with that count's details.
        /// </summary>
        public Action<LandingPageDetails> AdditionalStatsActionCommand
        {
            get { return _additionalStatsActionCommand; }
            set { Set(() => AdditionalStatsActionCommand, ref _additionalStatsActionCommand, value); }
        }

        /// <summary>
        /// Whether the critical (true) or the non-critical work orders are shown.
        /// </summary>
        public bool IsCritical
        {
            get { return _isCritical; }
            set { Set(() => IsCritical, ref _isCritical, value); }
        }

        /// <summary>
        /// Whether the user may open the work basket from the tile.
        /// </summary>
        public bool IsWorkBasketAccess
        {
            get { return _isWorkBasketAccess; }
            set { Set(() => IsWorkBasketAccess, ref _isWorkBasketAccess, value); }
        }

        /// <summary>
        /// The chart slices of the critical work orders.
        /// </summary>
        public List<int?> CriticalWODivision
        {
            get { return _criticalWODivision; }
            set { Set(() => CriticalWODivision, ref _criticalWODivision, value); }
        }

        /// <summary>
        /// The chart slices of the non-critical work orders.
        /// </summary>
        public List<int?> NonCriticalWODivision
        {
            get { return _nonCriticalWODivision; }
            set { Set(() => NonCriticalWODivision, ref _nonCriticalWODivision, value); }
        }


        #region Counts

        // The work order counts of the dashboard's reply, as the tile and its chart read them.
        public int? CriticalWODoneCount => Entity != null ? Entity.CriticalWODoneCount : null;
        public int? CriticalWODueCount => Entity != null ? Entity.CriticalWODueCount : null;
        public int? CriticalWOOverdueCount => Entity != null ? Entity.CriticalWOOverdueCount : null;
        public int? CriticalWOPriorOverdueCount => Entity != null ? Entity.CriticalWOPriorOverdueCount : null;
        public int? NonCriticalWODoneCount => Entity != null ? Entity.NonCriticalWODoneCount : null;
        public int? NonCriticalWODueCount => Entity != null ? Entity.NonCriticalWODueCount : null;
        public int? NonCriticalWOOverdueCount => Entity != null ? Entity.NonCriticalWOOverdueCount : null;
        public int? NonCriticalWOPriorOverdueCount => Entity != null ? Entity.NonCriticalWOPriorOverdueCount : null;
        public int? CriticalWODue7Count => Entity != null ? Entity.CriticalWODue7Count : null;
        public int? CriticalWODue30Count => Entity != null ? Entity.CriticalWODue30Count : null;
        public int? CriticalWODue60Count => Entity != null ? Entity.CriticalWODue60Count : null;
        public int? CriticalWODue90Count => Entity != null ? Entity.CriticalWODue90Count : null;
        public int? NonCriticalWODue7Count => Entity != null ? Entity.NonCriticalWODue7Count : null;
        public int? NonCriticalWODue30Count => Entity != null ? Entity.NonCriticalWODue30Count : null;
        public int? NonCriticalWODue60Count => Entity != null ? Entity.NonCriticalWODue60Count : null;
        public int? NonCriticalWODue90Count => Entity != null ? Entity.NonCriticalWODue90Count : null;
        public DateTime? RunningHoursLastUpdatedDate => Entity != null ? Entity.RunningHoursLastUpdatedDate : null;

        #endregion

        /// <summary>
        /// The critical work orders due within seven days, as the additional stats dialog opens
        /// them: a click hands them to AdditionalStatsActionCommand.
        /// </summary>
        public LandingPageDetails CriticalDue7Days
        {
            get { return _criticalDue7Days; }
            set { Set(() => CriticalDue7Days, ref _criticalDue7Days, value); }
        }

        /// <summary>
        /// The non-critical work orders due within seven days.
        /// </summary>
        public LandingPageDetails NonCriticalDue7Days
        {
            get { return _nonCriticalDue7Days; }
            set { Set(() => NonCriticalDue7Days, ref _nonCriticalDue7Days, value); }
        }

        #endregion

        /// <summary>
        /// A count of work orders due from today to seven days on, of the given criticality; the
        /// dialog reads the range and the criticality from it.
        /// </summary>
        private LandingPageDetails CreateDue7Days(PlannedMaintenanceType type, int? count)
        {
            return new LandingPageDetails
            {
                Type = type,
                ValueData = count.GetValueOrDefault(),
                IsZero = count.GetValueOrDefault() == 0,
                Description = "Due In 7 Days",
                ParametersData = new Dictionary<string, object>
                {
                    { "FromDate", DateTime.Today },
                    { "ToDate", DateTime.Today.AddDays(7) }
                },
                CommandData = details => AdditionalStatsActionCommand?.Invoke(details)
            };
        }

        public override void Cleanup()
        {
            _actionCommandMethod = null;
            _additionalStatsActionCommand = null;
            base.Cleanup();
        }
    }
}
