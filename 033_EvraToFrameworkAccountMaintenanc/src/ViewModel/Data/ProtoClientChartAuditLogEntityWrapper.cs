/*
 * Wraps one client chart audit log entity for display, passing the entity and navigation context
 * to BaseEntityWrapper with both extra flags true; the parameterless constructor leaves setup to
 * the base class.
 */
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoClientChartAuditLogEntityWrapper : BaseEntityWrapper<ProtoClientChartAuditLogEntity>
    {
        public ProtoClientChartAuditLogEntityWrapper(ProtoClientChartAuditLogEntity entity, INavigationContext context) : base(entity, context, true, true)
        {
        }
        /// <summary>
        /// Empty Entity
        /// </summary>
        public ProtoClientChartAuditLogEntityWrapper() { }
    }
}
