/*
 * Wraps one audit log response entity and adds no properties of its own, so only what the base
 * wrapper exposes is available for binding.
 */
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DocumentManager
{
    /// <summary>
    /// One entry of a file's audit log.
    /// </summary>
    public class DocumentManagerAuditLogResponseViewModel : BaseEntityWrapper<DocumentManagerAuditLogResponse>
    {
        #region Constructors

        public DocumentManagerAuditLogResponseViewModel()
        {
        }

        /// <summary>
        /// isStartMarkingDirty defaults to true and goes to the base between a fixed false and a
        /// fixed true.
        /// </summary>
        public DocumentManagerAuditLogResponseViewModel(DocumentManagerAuditLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
