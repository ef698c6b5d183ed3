/*
 * Prism pub/sub event that carries DashboardContentParameters. Every BaseTileViewModel subscribes
 * to it when constructed.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Shared.Events
{
    internal class RefreshDashboardContentEvent : PubSubEvent<DashboardContentParameters>
    {
        public RefreshDashboardContentEvent()
        {
        }
    }
}
