using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The engine logbook tile of the vessel home page; a click hands the tile's details to ActionCommandMethod.
    /// </summary>
    public class VesselDashboardEngineLogbookResponseViewModel : BaseEntityWrapper<VesselDashboardEngineLogbookResponse>
    {
        #region Fields

        private Action<LandingPageDetails> _actionCommandMethod;
        private RelayCommand<LandingPageDetails> _actionCommand;

        #endregion

        #region Constructors

        public VesselDashboardEngineLogbookResponseViewModel(VesselDashboardEngineLogbookResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselDashboardEngineLogbookResponseViewModel(INavigationContext navigationContext)
            : this(null, navigationContext)
        {
        }

        public VesselDashboardEngineLogbookResponseViewModel()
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
        /// The date of the vessel's active engine logbook; null when there is none.
        /// </summary>
        public DateTime? ActiveLogbookDate
        {
            get { return Entity != null ? Entity.ActiveLogbookDate : null; }
        }

        #endregion

        public override void Cleanup()
        {
            _actionCommandMethod = null;
            base.Cleanup();
        }
    }
}
