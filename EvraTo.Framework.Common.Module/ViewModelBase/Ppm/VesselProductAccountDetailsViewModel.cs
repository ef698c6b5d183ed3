using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Ppm
{
    /// <summary>
    /// A vessel product account details, as its views show and edit it.
    /// </summary>
    public class VesselProductAccountDetailsViewModel : BaseEntityWrapper<VesselProductAccountDetails>
    {
        #region Constructors

        public VesselProductAccountDetailsViewModel(VesselProductAccountDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
