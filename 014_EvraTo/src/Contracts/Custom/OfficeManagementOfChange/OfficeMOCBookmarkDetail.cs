namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Bookmark attached to a MOC risk assessment; the Bkl fields describe the bookmark itself and
    /// MobDeleted flags removal of the link.
    /// </summary>
    public class OfficeMOCBookmarkDetail
    {
        /// <summary>
        /// Key of the bookmark link row, which is separate from BklId, the bookmark's own key.
        /// </summary>
        public string MobId { get; set; }
        
       
        /// <summary>
        /// Risk assessment this bookmark belongs to, the same key as MrkId on
        /// OfficeMOCRiskAssessmentDetail.
        /// </summary>
        public string MrkId { get; set; }
       

        /// <summary>
        /// RiskAssessment Super Question Hazard ID
        /// </summary>
        public string MohId { get; set; }

        /// <summary>
        /// RA Vessel Review Id
        /// </summary>
        public string RavId { get; set; }

        /// <summary>
        /// RA Record Entry Id
        /// </summary>
        public string RahId { get; set; }

        /// <summary>
        /// Site where bookmark is updated.
        /// </summary>
        public string UpdatedSite { get; set; }

        /// <summary>
        /// Bookmark Id
        /// </summary>
        public string BklId { get; set; }

        /// <summary>
        /// Bookmark type
        /// </summary>
        public string BklType { get; set; }

        /// <summary>
        /// Bookmark URL
        /// </summary>
        public string BklDocumentUrl { get; set; }

        /// <summary>
        /// Bookmark Number.
        /// </summary>
        public string BklNumber { get; set; }

        /// <summary>
        /// Bookmark Title.
        /// </summary>
        public string BklTitle { get; set; }
        /// <summary>
        /// Bookmark Deleted Status
        /// </summary>
        public bool MobDeleted { get; set; }
    }
}
