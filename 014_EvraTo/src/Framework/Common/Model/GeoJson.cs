/*
 * Holds one GeoJSON-style feature made of a type string, a geometry and a properties object.
 */
namespace EvraTo.Framework.Common.Model
{
    public  class GeoJson
    {
        public string type { get; set; }
        public Geometry geometry { get; set; }
        public Properties properties { get; set; }
    }
}
