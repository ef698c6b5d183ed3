/*
 * Response describing one bookmarked attachment link: vessel id and name, SsmID, file ids and
 * name, version, file type, and the bookmark details object from the document contracts namespace.
 */
using System;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class BookmarkedAttachmentLinkDetailResponse
    {
        public string DatId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string SsmID { get; set; }
        public string Type { get; set; }
        public string DmcId { get; set; }
        public string EttId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Reference type, so it is null when nothing fills it.
        /// </summary>
        public DocManFileMarkDetails BookmarkDetails { get; set; }
        public string VersionNumber { get; set; }
        public string FileType { get; set; }
    }
}
