/*
 * Carries what lineup document generation needs: title, FttId, CftId, output file name, crew
 * lineup and vessel ids, typed crew details, SetIds, and a records value typed as object that the
 * receiver must cast.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
        public class LineupGenerateDocumentParameter
        {
            public string Title { get; set; }
            public string FttId { get; set; }
            public string CftId { get; set; }
            public string DocumentFileName { get; set; }
            public string CrewLineUpId { get; set; }
            public List<FormTemplateCrewDetails> LineUpCrewDetails { get; set; }
            public string VesselId { get; set; }
            public object LineupCrewRecords { get; set; }
            public List<string> SetIds { get; set; }
        }
}
