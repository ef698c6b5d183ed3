/*
 * Request naming a vessel and a job, plus the crew ids and rank id of the new performing
 * authority.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class ChangePerformingAuthorityRequest
    {
        public string VesId { get; set; }
        public string PpwId { get; set; }      
        public string PerformingAuthorityCrwId { get; set; }
        public string PerformingAuthorityCrwIdTp { get; set; }
        public string PerformingAuthorityRnkId { get; set; }
    }
}
