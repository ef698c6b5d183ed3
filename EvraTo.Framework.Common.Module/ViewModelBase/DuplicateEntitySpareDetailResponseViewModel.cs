/*
 * Wraps a duplicate entity spare detail response for its views, adding no properties of its own
 * beyond what the base wrapper offers.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A duplicate entity spare detail response, as its views show and edit it.
    /// </summary>
    public class DuplicateEntitySpareDetailResponseViewModel : BaseEntityWrapper<DuplicateEntitySpareDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards every argument to the base wrapper, with false fixed as the third base
        /// argument.
        /// </summary>
        public DuplicateEntitySpareDetailResponseViewModel(DuplicateEntitySpareDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
