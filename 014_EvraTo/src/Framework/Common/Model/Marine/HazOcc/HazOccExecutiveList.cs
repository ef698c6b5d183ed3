/*
 * Two request types scoped by office and user; the second adds an integer Type.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class GetTMDBLTIFigureRequest
    {
        public string OfficeId { get; set; }
        public string UserId { get; set; }
    }

    public class TMDBSeriousIncidentAccidentDetailsRequest
    {
        public int Type { get; set; }
        public string OfficeId { get; set; }
        public string UserId { get; set; }
    }
}
