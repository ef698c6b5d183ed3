/*
 * Wraps an IhmProviderAuditLogResponse without exposing any fields of its own, so views reach the
 * data only through the base wrapper's Entity.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An ihm provider audit log response, as its views show and edit it.
    /// </summary>
    public class IhmProviderAuditLogResponseViewModel : BaseEntityWrapper<IhmProviderAuditLogResponse>
    {
        #region Constructors

        public IhmProviderAuditLogResponseViewModel()
        {
        }

        /// <summary>
        /// Passes false as the third base argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged.
        /// </summary>
        public IhmProviderAuditLogResponseViewModel(IhmProviderAuditLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
