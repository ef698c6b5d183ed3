using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel
{
    /// <summary>
    /// One row of the drydock overview: a drydock of a vessel as the search returns it.
    /// </summary>
    public class DrydockSearchResponseViewModel : BaseEntityWrapper<DrydockSearchResponse>
    {
        #region Constructors

        public DrydockSearchResponseViewModel(DrydockSearchResponse entity, INavigationContext context)
            : base(entity ?? new DrydockSearchResponse(), context, false)
        {
        }

        public DrydockSearchResponseViewModel()
            : base(new DrydockSearchResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrydockSearchResponse.DrydockId"/>
        /// </summary>
        public string DrydockId => Entity?.DrydockId;

        /// <summary>
        /// <see cref="DrydockSearchResponse.VesselId"/>
        /// </summary>
        public string VesselId => Entity?.VesselId;

        /// <summary>
        /// <see cref="DrydockSearchResponse.VesselName"/>
        /// </summary>
        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// <see cref="DrydockSearchResponse.PortId"/>
        /// </summary>
        public string PortId => Entity?.PortId;

        /// <summary>
        /// <see cref="DrydockSearchResponse.YardId"/>
        /// </summary>
        public string YardId => Entity?.YardId;

        #endregion
    }
}
