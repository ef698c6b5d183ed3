/*
 * Holds health records for vessels and their modules, and each vessel lists its modules in a plain
 * List. A module keeps its colour both as text and as a KPI value. The two agree only if
 * SetModuleCOlorKPI runs after HealthColor is set or changed.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.SentinelDashboard.Data.DummyClasses
{
    public class ModuleHealthDetail
    {
        public string ModuleId { get; set; }
        public string ModuleName { get; set; }
        public string HealthColor { get; set; }
        public decimal ModuleHealth { get; set; }
        public KPI ColorKPI { get; set; }

        public void SetModuleCOlorKPI()
        {
            if (HealthColor == "Red")
            {
                ColorKPI = KPI.Red;
            }
            else if (HealthColor == "Amber")
            {
                ColorKPI = KPI.Amber;
            }
            else if (HealthColor == "Green")
            {
                ColorKPI = KPI.Green;
            }
            else
            {
                // The matches above are exact and case-sensitive, so null, empty, "red" or any
                // other text falls through to Grey.
                ColorKPI = KPI.Grey;
            }
        }
    }

    public class VesselHealthDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string HealthColor { get; set; }
        public decimal VesselHealthValue { get; set; }
        public List<ModuleHealthDetail> ModuleHealthDetails { get; set; }
    }
}
