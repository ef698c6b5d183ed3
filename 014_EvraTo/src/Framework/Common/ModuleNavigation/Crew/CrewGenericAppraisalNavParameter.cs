/*
 * A plain data holder of two string identifiers and a read-only flag.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class CrewGenericAppraisalNavParameter
    {
        public string AppId { get; set; }
        public string CrewId { get; set; }
        public bool IsReadOnlyMode { get; set; }
    }
}
