/*
 * Response row pairing a WelnerenAuxcode with the CoyId it belongs to.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselAuxRes
    {
        public string WelnerenAuxcode { get; set; }
        public string CoyId { get; set; }
    }
}
