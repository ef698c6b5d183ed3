/*
 * Identifies one component on one vessel for copying to the library.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyComponentToLibraryRequest
    {
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
    }
}
