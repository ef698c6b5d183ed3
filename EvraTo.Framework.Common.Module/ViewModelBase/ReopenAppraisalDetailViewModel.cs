/*
 * Wraps a ReopenAppraisalDetail without adding properties of its own, so its views reach the data
 * through the inherited members.
 */
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A reopen appraisal detail, as its views show and edit it.
    /// </summary>
    public class ReopenAppraisalDetailViewModel : BaseEntityWrapper<ReopenAppraisalDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is passed to the base unchanged here, unlike the wrappers that fall back
        /// to an empty entity. Both flags default to true.
        /// </summary>
        public ReopenAppraisalDetailViewModel(ReopenAppraisalDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ReopenAppraisalDetailViewModel()
        {
        }

        #endregion
    }
}
