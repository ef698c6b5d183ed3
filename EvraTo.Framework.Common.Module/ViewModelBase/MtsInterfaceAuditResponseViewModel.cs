/*
 * Builds a wrapper around an audit response entity, either a given one or through the base's
 * parameterless constructor, and declares no properties of its own.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface audit response, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceAuditResponseViewModel : BaseEntityWrapper<MtsInterfaceAuditResponse>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity, so what Entity holds depends on the base's parameterless
        /// constructor.
        /// </summary>
        public MtsInterfaceAuditResponseViewModel()
        {
        }

        /// <summary>
        /// Passes the entity through as given, null included, with false in the new-record slot.
        /// </summary>
        public MtsInterfaceAuditResponseViewModel(MtsInterfaceAuditResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
