/*
 * A plain carrier of two ids, a port-planning flag and a module id, with no behaviour.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning {
    public class PortPlanningMessenger {
        public string PosId { get; set; }

        public string ParentId { get; set; }

        public bool IsPortPlanningActivity { get; set; }

        public string VlkIdModule { get; set; }
    }
}
