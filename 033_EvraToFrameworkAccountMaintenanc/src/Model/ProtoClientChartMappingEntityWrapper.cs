/*
 * Wraps a ProtoClientChartMappingEntity in the shared BaseEntityWrapper with the navigation
 * context and two true flags; an empty constructor is also provided.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class ProtoClientChartMappingEntityWrapper : BaseEntityWrapper<ProtoClientChartMappingEntity>
    {
        public ProtoClientChartMappingEntityWrapper(ProtoClientChartMappingEntity entity, INavigationContext context)
            : base(entity, context, true, true)
        {
        }

        public ProtoClientChartMappingEntityWrapper()
        {
        }
    }
}
