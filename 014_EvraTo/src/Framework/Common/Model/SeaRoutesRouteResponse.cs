using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// A sea route as the route service answers it: GeoJSON features whose geometry lists the
    /// route's coordinates, each as [longitude, latitude]. It is posted back as it came to ask
    /// for the weather along the route.
    /// </summary>
    public class SeaRoutesRouteResponse
    {
        public List<SeaRoutesRouteFeature> features { get; set; }
    }

    public class SeaRoutesRouteFeature
    {
        public SeaRoutesRouteGeometry geometry { get; set; }
    }

    public class SeaRoutesRouteGeometry
    {
        public List<List<double>> coordinates { get; set; }
    }
}
