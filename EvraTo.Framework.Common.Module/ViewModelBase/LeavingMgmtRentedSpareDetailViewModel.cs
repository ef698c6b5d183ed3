/*
 * Wraps a LeavingMgmtRentedSpareDetail entity in BaseEntityWrapper and adds nothing of its own
 * beyond two constructors.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A leaving mgmt rented spare detail, as its views show and edit it.
    /// </summary>
    public class LeavingMgmtRentedSpareDetailViewModel : BaseEntityWrapper<LeavingMgmtRentedSpareDetail>
    {
        #region Constructors

        /// <summary>
        /// Builds the wrapper without an entity or navigation context.
        /// </summary>
        public LeavingMgmtRentedSpareDetailViewModel()
        {
        }

        /// <summary>
        /// Forwards the entity, the context and both caller flags to the base, with a fixed false
        /// as the third argument.
        /// </summary>
        public LeavingMgmtRentedSpareDetailViewModel(LeavingMgmtRentedSpareDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
