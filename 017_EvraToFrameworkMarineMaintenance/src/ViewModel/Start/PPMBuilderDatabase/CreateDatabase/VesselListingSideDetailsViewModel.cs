using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// Side panel that shows the details of the vessel picked in a list; the shown entity is
    /// replaced on each refresh, dropped on reset and cleaned up on cleanup.
    /// </summary>
    public class VesselListingSideDetailsViewModel : BaseDetailsViewModel<VesDatabaseMaintainerDetailsResponseViewModel>
    {
        #region Private Members

        private VesDatabaseMaintainerDetailsResponseViewModel _vesselDetails;

        #endregion

        #region Public Properties

        public VesDatabaseMaintainerDetailsResponseViewModel VesselDetails
        {
            get => _vesselDetails;
            set => Set(() => VesselDetails, ref _vesselDetails, value);
        }

        #endregion

        #region Constructors

        public VesselListingSideDetailsViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            IsVisible = isDetailVisible;
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and always shows the panel,
        /// filling sample data only when running in the designer.
        /// </summary>
        public VesselListingSideDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            IsVisible = true;
            if (IsInDesignMode)
            {
                VesselDetails = new VesDatabaseMaintainerDetailsResponseViewModel
                {
                    VesselName = "Pluto",
                    IMO = "12345",
                    Flag = "India",
                    CallSign = "C6CY5",
                    ManagementType = "Full Management"
                };
            }
        }

        #endregion

        /// <summary>
        /// Takes the entity as given with no copy, so the panel shows the same instance the caller
        /// holds.
        /// </summary>
        protected override async Task Refresh(VesDatabaseMaintainerDetailsResponseViewModel entity, CancellationToken token)
        {
            VesselDetails = entity;
        }

        /// <summary>
        /// Drops the shown details without cleaning up the instance the caller holds; the property
        /// is cleared so a property change is raised.
        /// </summary>
        protected override void Reset()
        {
            if (_vesselDetails != null)
            {
                VesselDetails = null;
            }
        }

        #region Cleanup

        public override void Cleanup()
        {
            if (_vesselDetails != null)
            {
                _vesselDetails.Cleanup();
                _vesselDetails = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
