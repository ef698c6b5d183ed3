/*
 * Wraps one client chart used-by entity, passing it with the navigation context to
 * BaseEntityWrapper with both extra flags true; the empty constructor adds no setup of its own.
 */
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoClientChartUsedByEntityWrapper : BaseEntityWrapper<ProtoClientChartUsedByEntity>
    {
        public ProtoClientChartUsedByEntityWrapper(ProtoClientChartUsedByEntity entity, INavigationContext context) : base(entity, context, true, true)
        {
        }
        /// <summary>
        /// Empty Entity
        /// </summary>
        public ProtoClientChartUsedByEntityWrapper() { }
    }
}
