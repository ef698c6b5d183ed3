/*
 * Wraps an EntOrderlineAttachmentDetail entity but exposes none of its fields, so views reach only
 * what the base wrapper provides.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ent orderline attachment detail, as its views show and edit it.
    /// </summary>
    public class EntOrderlineAttachmentDetailViewModel : BaseEntityWrapper<EntOrderlineAttachmentDetail>
    {
        #region Constructors

        public EntOrderlineAttachmentDetailViewModel()
        {
        }

        /// <summary>
        /// Passes the flags through, with the third base argument fixed at false. No validation is
        /// added.
        /// </summary>
        public EntOrderlineAttachmentDetailViewModel(EntOrderlineAttachmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
