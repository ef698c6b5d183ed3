/*
 * Holds a name, a CntId and a nullable Status, so the status may be left unset.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerMaintainerRequest
    {     
        public string Name { get; set; }
        public string CntId { get; set; }
        public bool? Status { get; set; }    
    }
}
