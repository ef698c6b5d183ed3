/*
 * Has the same three string fields as OfficeHazOccInitialFinding, but is kept as a separate type.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccInvestigationFinding
    {
        public string ImrId { get; set; }
        public string Analysis { get; set; }
        public string Risk { get; set; }
    }
}
