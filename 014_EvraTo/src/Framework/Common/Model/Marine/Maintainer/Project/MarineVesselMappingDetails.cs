/*
 * Maps a source record of a given source type to a vessel, with a deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class MarineVesselMappingDetails
    {
        public string mfmId { get; set; }

        public string mfmSourceId { get; set; }

        public string vlkIdSourceType { get; set; }

        public string vesId { get; set; }

        public bool mfmDeleted { get; set; }
    }
}
