namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    /// <summary>
    /// DownloadPhotographResponse
    /// </summary>
    public class DownloadPhotographResponse
    {
        /// <summary>
        /// Gets or sets the EttId.
        /// </summary>
        public string EttId { get; set; }

        /// <summary>
        /// Gets or sets the EttFriendlyName.
        /// </summary>
        public string EttFriendlyName { get; set; }

        /// <summary>
        /// Gets or sets the FileName.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the VisId.
        /// </summary>
        public string VisId { get; set; }

        /// <summary>
        /// Gets or sets the SecId.
        /// </summary>
        public string SecId { get; set; }

        /// <summary>
        /// Gets or sets the ParentVisId.
        /// </summary>
        public string ParentVisId { get; set; }

        /// <summary>
        /// Gets or sets the ParentSecId.
        /// </summary>
        public string ParentSecId { get; set; }

        /// <summary>
        /// Gets or sets the PtrId.
        /// </summary>
        public string PtrId { get; set; }
        
        /// <summary>
        /// Gets or sets the SectionName.
        /// </summary>
        public string SectionName { get; set; }

        /// <summary>
        /// Gets or sets the SectionCode.
        /// </summary>
        public string SectionCode { get; set; }

        /// <summary>
        /// Gets or sets the SectionSequence.
        /// </summary>
        public decimal? SectionSequence { get; set; }

        /// <summary>
        /// Gets or sets the TotalAttachments.
        /// </summary>
        public int? TotalAttachments { get; set; }

        /// <summary>
        /// Gets or sets the HierarchyLevel.
        /// </summary>
        public int HierarchyLevel { get; set; }
        
        /// <summary>
        /// Gets or sets the HasAttachmentAdded.
        /// </summary>
        public bool? HasAttachmentAdded { get; set; }
        
        /// <summary>
        /// Gets or sets the DatId.
        /// </summary>
        public string DatId { get; set; }

        /// <summary>
        /// Gets or sets the SsmId.
        /// </summary>
        public string SsmId { get; set; }

        /// <summary>
        /// Gets or sets the DctId.
        /// </summary>
        public string DctId { get; set; }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the PhotographDetails.
        /// </summary>
        public List<DownloadPhotographResponse> PhotographDetails { get; set; }


        /// <summary>
        /// Gets or sets the ChildSections.
        /// </summary>
        public List<DownloadPhotographResponse> ChildSections { get; set; }
    }
}
