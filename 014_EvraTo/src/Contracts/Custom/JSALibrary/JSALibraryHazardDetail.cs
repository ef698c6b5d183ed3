/*
 * A library hazard with an identifier, a source identifier and a list of further control measures,
 * which is null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    public class JSALibraryHazardDetail
    {
        public string MrhId { get; set; }
        public string SourceId { get; set; }
        public List<JSALibraryFurtherControlMeasure> FurtherControlMeasure { get; set; }
    }
}
