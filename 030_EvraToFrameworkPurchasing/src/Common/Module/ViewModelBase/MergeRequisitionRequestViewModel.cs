/*
 * Wraps a merge requisition request without adding any properties. Everything it does comes from
 * the base wrapper, which receives the entity through these constructors.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A merge requisition request, as its views show and edit it.
    /// </summary>
    public class MergeRequisitionRequestViewModel : BaseEntityWrapper<MergeRequisitionRequest>
    {
        #region Constructors

        public MergeRequisitionRequestViewModel()
        {
        }

        /// <summary>
        /// Forwards the request and flags with false as the base's third argument; there is no
        /// new-record constructor here.
        /// </summary>
        public MergeRequisitionRequestViewModel(MergeRequisitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
