using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    /// <summary>
    /// A validation template as the template list and the template editor read it; CategoryIDs is
    /// a comma-separated list of category ids.
    /// </summary>
    public class VettingTemplateValidationSummary
    {
        public string StatusID { get; set; }

        public bool IsActive { get; set; }
        public int SeqNo { get; set; }
        public string VT_ID { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public bool? IsDefaultForCategory { get; set; }
        public string CategoryNames { get; set; }
        public string CategoryIDs { get; set; }
        public List<string> MappedVettingTitles { get; set; }
    }
}
