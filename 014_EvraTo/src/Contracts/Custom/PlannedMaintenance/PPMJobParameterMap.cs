/*
 * Links one job to a permit by id and name, with an attribute type, its own map id and a deletion
 * flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PPMJobParameterMap
    {
        public string JobId { get; set; }

        public string AttributeType { get; set; }

        public string PermitId { get; set; }

        public string PermitName { get; set; }

        public bool Isdeleted { get; set; }

        public string JobPermitMapId { get; set; }
    }
}
