using System;

namespace EvraTo.Framework.Common.ModuleNavigation.EngineLogBook
{
    /// <summary>
    /// The vessel and the dates the engine log book detail page opens on.
    /// </summary>
    public class EngineLogbookNavigationParameter
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? SelectedDate { get; set; }
    }
}
