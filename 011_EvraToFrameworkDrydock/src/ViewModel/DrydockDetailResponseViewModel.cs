using System;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel
{
    /// <summary>
    /// The drydock being managed, as its detail call returns it; an empty one when no drydock is
    /// named, so the tabs can always be refreshed with it.
    /// </summary>
    public class DrydockDetailResponseViewModel : BaseEntityWrapper<DrydockDetailResponse>
    {
        #region Constructors

        public DrydockDetailResponseViewModel(DrydockDetailResponse entity, INavigationContext context)
            : base(entity ?? new DrydockDetailResponse(), context, false)
        {
        }

        /// <summary>
        /// No drydock: the entity starts empty.
        /// </summary>
        public DrydockDetailResponseViewModel(INavigationContext context)
            : base(new DrydockDetailResponse(), context, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrydockDetailResponse.VdiId"/>
        /// </summary>
        public string VdiId => Entity?.VdiId;

        /// <summary>
        /// <see cref="DrydockDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId => Entity?.VesselId;

        /// <summary>
        /// <see cref="DrydockDetailResponse.EstimatedStartDate"/>
        /// </summary>
        public DateTime? EstimatedStartDate => Entity?.EstimatedStartDate;

        /// <summary>
        /// <see cref="DrydockDetailResponse.EstimatedEndDate"/>
        /// </summary>
        public DateTime? EstimatedEndDate => Entity?.EstimatedEndDate;

        #endregion
    }
}
