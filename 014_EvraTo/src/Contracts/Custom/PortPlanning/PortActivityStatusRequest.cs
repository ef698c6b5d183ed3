/*
 * Carries string ids for a port activity, its status and linked records, plus a delete flag.
 * Nothing is validated, so any string may be null.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    public class PortActivityStatusRequest
    {
        public string PpaId { get; set; }

        public string StatusId { get; set; }

        public string CrtId { get; set; }
        
        public string PosId { get; set; }
        
        public string PortId { get; set; }
     
        /// <summary>
        /// Defaults to false when the flag is left out.
        /// </summary>
        public bool IsDeleted { get; set; }

        public string VmaId { get; set; }

        public string VesselId { get; set; }

        public string LfdId { get; set; }

        public string DwoId { get; set; }
    }
}
