/*
 * Properties object of a GeoJSON-style feature, holding an untyped name.
 */
namespace EvraTo.Framework.Common.Model
{
    public class Properties
    {
        public object name { get; set; }
    }
}
