/*
 * Wraps vessel product account details for binding and adds no properties of its own. Both
 * constructors give the base a non-null entity, creating an empty one when none is supplied.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Ppm
{
    /// <summary>
    /// Wraps <see cref="VesselProductAccountDetails"/> for the pages that list and show it.
    /// </summary>
    public class VesselProductAccountDetailsViewModel : BaseEntityWrapper<VesselProductAccountDetails>
    {
        #region Constructors

        public VesselProductAccountDetailsViewModel(VesselProductAccountDetails entity, INavigationContext context)
            : base(entity ?? new VesselProductAccountDetails(), context, false)
        {
        }

        /// <summary>
        /// Passes a null navigation context.
        /// </summary>
        public VesselProductAccountDetailsViewModel()
            : base(new VesselProductAccountDetails(), null, false)
        {
        }

        #endregion
    }
}
