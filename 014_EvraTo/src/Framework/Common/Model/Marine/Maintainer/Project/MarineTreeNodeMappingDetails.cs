/*
 * Maps a source record of a given source type to a tree node by category and subcategory, with a
 * deleted flag.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class MarineTreeNodeMappingDetails
    {
        public string mtnId { get; set; }

        public string mtnSourceId { get; set; }

        public string vlkIdSourceType { get; set; }

        public string vlkIdCategory { get; set; }

        public string mtnSubCategory { get; set; }

        public bool mtnIsDeleted { get; set; }
    }
}
