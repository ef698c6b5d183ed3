using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The landing form tile of the vessel home page; a click on a count hands the tile's details to ActionCommandMethod.
    /// </summary>
    public class VesselDashboardLandingFormResponseViewModel : BaseEntityWrapper<VesselDashboardLandingFormResponse>
    {
        #region Fields

        private Action<LandingPageDetails> _actionCommandMethod;
        private RelayCommand<LandingPageDetails> _actionCommand;

        #endregion

        #region Constructors

        public VesselDashboardLandingFormResponseViewModel(VesselDashboardLandingFormResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VesselDashboardLandingFormResponseViewModel()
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

        #endregion

        public override void Cleanup()
        {
            _actionCommandMethod = null;
            base.Cleanup();
        }
    }
}
