/*
 * Request naming one PosId of one vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class SeaPassageHeaderRequest
    {
        public string VesId { get; set; }

        public string PosId { get; set; }
    }
}
