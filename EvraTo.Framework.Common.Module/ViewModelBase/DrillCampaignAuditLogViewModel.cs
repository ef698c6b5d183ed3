/*
 * Wraps a drill campaign audit log entity for binding, and adds no properties or behaviour of its
 * own.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign audit log, as its views show and edit it.
    /// </summary>
    public class DrillCampaignAuditLogViewModel : BaseEntityWrapper<DrillCampaignAuditLog>
    {
        #region Constructors

        /// <summary>
        /// The third base argument is always false. The other two flags pass through and default to
        /// true.
        /// </summary>
        public DrillCampaignAuditLogViewModel(DrillCampaignAuditLog entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// This chains implicitly to the base's parameterless constructor, so no entity or
        /// navigation context is passed.
        /// </summary>
        public DrillCampaignAuditLogViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
