/*
 * Wraps a jsa library maintainer audit log response so views can bind to it. It adds no members of
 * its own, so everything it does comes from the base wrapper. Only its two constructors decide how
 * the wrapped entity and the base settings are set up.
 */
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.JSALibrary
{
    /// <summary>
    /// A jsa library maintainer audit log response, as its views show and edit it.
    /// </summary>
    public class JsaLibraryMaintainerAuditLogResponseViewModel : BaseEntityWrapper<JsaLibraryMaintainerAuditLogResponse>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity here and leaves all set-up to the base's parameterless constructor.
        /// </summary>
        public JsaLibraryMaintainerAuditLogResponseViewModel()
        {
        }

        /// <summary>
        /// Passes the entity on as given, null included, with false as the third base argument.
        /// Dirty marking and delete confirmation both default to on.
        /// </summary>
        public JsaLibraryMaintainerAuditLogResponseViewModel(JsaLibraryMaintainerAuditLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
