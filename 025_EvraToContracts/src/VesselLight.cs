/*
 * Minimal vessel reference holding only an id and a display name.
 */
namespace EvraTo.Contracts
{
    public class VesselLight
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
