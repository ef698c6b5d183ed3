/*
 * Wraps a merge requisition detail that adds no properties of its own. Its constructors only
 * forward the entity and flags to the base wrapper.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A merge requisition detail, as its views show and edit it.
    /// </summary>
    public class MergeRequisitionDetailViewModel : BaseEntityWrapper<MergeRequisitionDetail>
    {
        #region Constructors

        public MergeRequisitionDetailViewModel()
        {
        }

        /// <summary>
        /// Passes false as the base's third argument; the two optional flags default to true and
        /// are forwarded unchanged.
        /// </summary>
        public MergeRequisitionDetailViewModel(MergeRequisitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
