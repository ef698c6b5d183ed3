/*
 * Holds the details of a vessel component used when copying it to the library: its ids, display
 * names and parent link, the counts of work orders, child components and spares, and flags for
 * child components, counter types and forecast averages.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyComponentToLibraryDetails
    {
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
        public string PositionId { get; set; }
        public string MakerId { get; set; }
        public string DesignerId { get; set; }
        public string ModelId { get; set; }
        public string SystemAreaId { get; set; }
        public string ParentComponentId { get; set; }
        /// <summary>
        /// These counts are plain int, so a count that is never set reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        public int ParentWoCount { get; set; }
        public int ChildComponentWoCount { get; set; }
        public int ChildComponentCount { get; set; }
        public int SparesCount { get; set; }
        public string ComponentName { get; set; }
        public string ClassCode { get; set; }
        public string Position { get; set; }
        public string Designer { get; set; }
        public string Model { get; set; }
        public string MakerName { get; set; }
        public bool HasChildComponents { get; set; }
        public int ChildSparesCount { get; set; }
        public bool HasRunningHours { get; set; }
        public bool HasRevolutions { get; set; }
        public bool HasEvents { get; set; }
        public bool HasForcastAverages { get; set; }
        public string ComponentCode { get; set; }
    }
}
