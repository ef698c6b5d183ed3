/*
 * Classes for a weather reply and for vessel routing data. The reply carries a meta block with the
 * nearest time and coordinate, plus an untyped object array. A vessel's id, IMO and type can come
 * with an error report that has a numeric code, and Location keeps its coordinates as floats.
 */
using System;


namespace EvraTo.Framework.Common.Model.VesselRoutingInfo
{
    public class InsightWeather
    {
        
        public Meta meta { get; set; }
        public Object[] objects { get; set; }
    }

    public class Meta
    {
        public string nearest_time { get; set; }
        public Nearest_Coord nearest_coord { get; set; }
    }

    public class Nearest_Coord
    {
        public string lat { get; set; }
        public string lon { get; set; }
    }

    public class RouteVesselProperties
    {
        public String VesselId { get; set; }
        public String Imo { get; set; }
        public String VesselType { get; set; }
        public ErrorReport ErrorReport { get; set; }
    }

    public class ErrorReport
    {
        public String IMO { get; set; }
        public Int32 ErrorCode { get; set; }
        public String Error { get; set; }
    }

    public class Location
    {
        public float latitude { get; set; }
        public float longitude { get; set; }
    }


}
