using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// The environmental manager (emissions) tile of the vessel home page.
    /// </summary>
    public class EnvironmentalManagerViewModel : BaseEntityWrapper<EnvironmentalManager>
    {
        #region Fields

        private Action<LandingPageDetails> _actionCommandMethod;
        private RelayCommand<LandingPageDetails> _actionCommand;
        private float _co2EmissionValue;
        private float _noEmissionValue;
        private float _pmEmissionValue;
        private float _soxEmissionValue;

        #endregion

        #region Constructors

        public EnvironmentalManagerViewModel(EnvironmentalManager entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            if (entity != null)
            {
                Co2EmissionValue = entity.Co2Emission;
                NoEmissionValue = entity.NoEmission;
                PmEmissionValue = entity.Pmemission;
                SoxEmissionValue = entity.SoxEmission;
            }
        }

        public EnvironmentalManagerViewModel(INavigationContext navigationContext)
            : this(null, navigationContext)
        {
        }

        public EnvironmentalManagerViewModel()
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
        /// The emission figures the tile shows; taken from the dashboard's reply, or set directly
        /// when the tile is made without one.
        /// </summary>
        public float Co2EmissionValue
        {
            get { return _co2EmissionValue; }
            set { Set(() => Co2EmissionValue, ref _co2EmissionValue, value); }
        }

        public float NoEmissionValue
        {
            get { return _noEmissionValue; }
            set { Set(() => NoEmissionValue, ref _noEmissionValue, value); }
        }

        public float PmEmissionValue
        {
            get { return _pmEmissionValue; }
            set { Set(() => PmEmissionValue, ref _pmEmissionValue, value); }
        }

        public float SoxEmissionValue
        {
            get { return _soxEmissionValue; }
            set { Set(() => SoxEmissionValue, ref _soxEmissionValue, value); }
        }

        #endregion

        public override void Cleanup()
        {
            _actionCommandMethod = null;
            base.Cleanup();
        }
    }
}
