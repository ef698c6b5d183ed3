/*
 * Wraps the noon-report consumption capacity record and adds no properties of its own. Both
 * constructors make sure the base receives a non-null entity.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="NoonReportConsumptionCapacityRob"/> for the pages that list and show it.
    /// </summary>
    public class NoonReportConsumptionCapacityRobViewModel : BaseEntityWrapper<NoonReportConsumptionCapacityRob>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, and the isNew flag goes to the base as false.
        /// </summary>
        public NoonReportConsumptionCapacityRobViewModel(NoonReportConsumptionCapacityRob entity, INavigationContext context)
            : base(entity ?? new NoonReportConsumptionCapacityRob(), context, false)
        {
        }

        public NoonReportConsumptionCapacityRobViewModel()
            : base(new NoonReportConsumptionCapacityRob(), null, false)
        {
        }

        #endregion
    }
}
