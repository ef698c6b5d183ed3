using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    /// <summary>
    /// Bookmark on a MOC with its linked act details.
    /// </summary>
    public class OfficeMOCBookmarkDetail
    {
        #region MocBookmark file own properties

        /// <summary>
        /// MocBookmark Id
        /// </summary>
        public string MobId { get; set; }

        /// <summary>
        /// MarkObject Id
        /// </summary>
        public string MrkId { get; set; }

        /// <summary>
        /// MocHeader Id
        /// </summary>
        public string MohId { get; set; }

        /// <summary>
        /// RARVersion Id
        /// </summary>
        public string RavId { get; set; }

        /// <summary>
        /// RARHeader Id
        /// </summary>
        public string RahId { get; set; }

        /// <summary>
        /// Source Site
        /// </summary>
        public string UpdatedSite { get; set; }

        #endregion

        #region Act link prop

        /// <summary>
        /// Act link primary Id
        /// </summary>
        public string BklId { get; set; }

        /// <summary>
        /// Source Type of Act link
        /// </summary>
        public string BklType { get; set; }

        /// <summary>
        /// SharePoint URL
        /// </summary>
        public string BklDocumentUrl { get; set; }

        /// <summary>
        /// Source Identifier Number (i.e. Jsa - Risk Assessment Release No)
        /// </summary>
        public string BklNumber { get; set; }

        /// <summary>
        /// Source Title
        /// </summary>
        public string BklTitle { get; set; }

        /// <summary>
        /// Is Marked as Deleted
        /// </summary>
        public bool MobDeleted { get; set; }

        #endregion

    }
}
