/*
 * Geometry part of a GeoJSON-style feature, with a type string and coordinates as an array of
 * float arrays.
 */
namespace EvraTo.Framework.Common.Model
{
    public class Geometry
    {
        public string type { get; set; }
        public float[][] coordinates { get; set; }
    }
}
