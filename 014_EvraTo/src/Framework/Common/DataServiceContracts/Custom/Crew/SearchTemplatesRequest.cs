namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Template search. The nullable flags stay null when that filter is not set.
    /// </summary>
    public class SearchTemplatesRequest
    {
        /// <summary>
        /// unique id of the template
        /// </summary>
        public long TemplateId { get; set; }

        /// <summary>
        /// Name of the template
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Template availability status - available or not available
        /// This filter is final template
        /// </summary>
        public bool? TemplateActiveStatus { get; set; }

        /// <summary>
        /// Owner id signing /managing company id
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// Rank Id of the crew
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Specify whether the search is for Recruitment Documents
        /// </summary>
        public bool? IsRecruitment { get; set; }
    }
}
