/*
 * Position, vessel and sea passage IDs that select one FAOP detail.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetFaopDetailRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string SpaId { get; set; }
    }
}
