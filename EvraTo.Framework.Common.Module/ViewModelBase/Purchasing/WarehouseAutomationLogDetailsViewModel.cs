/*
 * Wraps a WarehouseAutomationLogDetails record in BaseEntityWrapper and adds nothing beyond two
 * constructors, both of which hand the base a non-null entity.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="WarehouseAutomationLogDetails"/> for the pages that list and show it.
    /// </summary>
    public class WarehouseAutomationLogDetailsViewModel : BaseEntityWrapper<WarehouseAutomationLogDetails>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a new empty record before the base receives it.
        /// </summary>
        public WarehouseAutomationLogDetailsViewModel(WarehouseAutomationLogDetails entity, INavigationContext context)
            : base(entity ?? new WarehouseAutomationLogDetails(), context, false)
        {
        }

        /// <summary>
        /// Uses the same empty record as a null argument would, but passes no navigation context.
        /// </summary>
        public WarehouseAutomationLogDetailsViewModel()
            : base(new WarehouseAutomationLogDetails(), null, false)
        {
        }

        #endregion
    }
}
