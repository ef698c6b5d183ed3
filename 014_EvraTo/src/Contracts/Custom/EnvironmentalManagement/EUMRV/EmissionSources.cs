/*
 * Links an EasId to a MethodId and an EmissionSourceId, with a bool deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.EUMRV
{
    public class EmissionSources
    {
        public string EasId { get; set; }
        public string MethodId { get; set; }
        public string EmissionSourceId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
