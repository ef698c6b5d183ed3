/*
 * A library risk assessment whose HazardList nests JSALibraryHazardDetail items, each carrying its
 * own control measures.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    public class JSALibraryRiskAssessmentDetail
    {
        public string MraId { get; set; }
        public string SourceId { get; set; }
        public List<JSALibraryHazardDetail> HazardList { get; set; }
    }
}
