/*
 * Wraps one company revaluation summary for binding, passing it with the navigation context and
 * two true flags to BaseEntityWrapper; the empty constructor adds nothing.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoRevalCoySummaryEntityWrapper : BaseEntityWrapper<ProtoRevalCoySummaryEntity>
    {
        public ProtoRevalCoySummaryEntityWrapper() { }

        public ProtoRevalCoySummaryEntityWrapper(ProtoRevalCoySummaryEntity entity, INavigationContext navigationContext) : base(entity, navigationContext, true, true)
        {
           
        }
    }
}
