/*
 * Request pairing a catalogue id with a vessel id.
 */
namespace EvraTo.Framework.Common.Model.Catalogue
{
    public class CatalogueMappedComponentRequest
    {
        public string CatId { get; set; }
        public string VesId { get; set; }
    }
}
