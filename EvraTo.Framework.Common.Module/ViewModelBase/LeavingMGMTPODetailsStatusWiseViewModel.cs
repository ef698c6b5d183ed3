/*
 * Wraps a LeavingMGMTPODetailsStatusWise entity in BaseEntityWrapper and declares no members of
 * its own beyond two constructors.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A leaving MGMTPO details status wise, as its views show and edit it.
    /// </summary>
    public class LeavingMGMTPODetailsStatusWiseViewModel : BaseEntityWrapper<LeavingMGMTPODetailsStatusWise>
    {
        #region Constructors

        /// <summary>
        /// Builds the wrapper without an entity or navigation context, leaving everything to the
        /// base's defaults.
        /// </summary>
        public LeavingMGMTPODetailsStatusWiseViewModel()
        {
        }

        /// <summary>
        /// Forwards the entity, the context and both caller flags to the base, with a fixed false
        /// in third place that callers cannot override.
        /// </summary>
        public LeavingMGMTPODetailsStatusWiseViewModel(LeavingMGMTPODetailsStatusWise entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
