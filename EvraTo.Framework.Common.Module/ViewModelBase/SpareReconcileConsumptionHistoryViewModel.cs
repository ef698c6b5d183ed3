/*
 * Wraps one SpareReconcileConsumptionHistory entity and adds no properties of its own, so views
 * reach only what the base wrapper exposes.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A spare reconcile consumption history, as its views show and edit it.
    /// </summary>
    public class SpareReconcileConsumptionHistoryViewModel : BaseEntityWrapper<SpareReconcileConsumptionHistory>
    {
        #region Constructors

        /// <summary>
        /// Gives the base no entity or navigation context; this class sets nothing on such an
        /// instance.
        /// </summary>
        public SpareReconcileConsumptionHistoryViewModel()
        {
        }

        public SpareReconcileConsumptionHistoryViewModel(SpareReconcileConsumptionHistory entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
