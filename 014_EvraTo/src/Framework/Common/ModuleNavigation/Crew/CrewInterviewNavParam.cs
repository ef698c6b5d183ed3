/*
 * A plain data holder of three string identifiers, one of them a parent id, and a read-only flag.
 */
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewInterviewNavParam
    {
        public string CriId { get; set; }
        public string CrewId { get; set; }
        public bool IsReadOnlyMode { get; set; }

        public string ParentId { get; set; }
    }
}
