/*
 * Names one crew member to import into a drill by CrewId and CrewIdTp.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkAndRestHours
{
    public class ImportDrillCrewRequest
    {
        public string CrewId { get; set; }
        public string CrewIdTp { get; set; }
    }
}
