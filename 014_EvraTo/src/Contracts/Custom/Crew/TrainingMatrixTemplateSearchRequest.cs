using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class TrainingMatrixTemplateSearchRequest
    {
        public List<string> TemplateIds { get; set; }

        public string TemplateName { get; set; }

        public bool IsOnlyCore { get; set; }

        /// <summary>
        /// This will be used to execute function DynamicFunc_SearchListTrngMatrixTpls fetch TM template from recruitment MM
        /// </summary>
        public bool IsRecruitment { get; set; }
    }
}
