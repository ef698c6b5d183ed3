/*
 * Pairs an investigation's analysis and conclusion text with the DwoId and VesId it belongs to.
 * All four fields are strings and stay null until set.
 */
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectInvestigationFinding
    {
        public string InvestigationAnalysis { get; set; }
        public string InvestigationConclusion { get; set; }
        public string DwoId { get; set; }
        public string VesId { get; set; }
    }
}
