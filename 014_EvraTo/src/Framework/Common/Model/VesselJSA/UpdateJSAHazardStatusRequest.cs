/*
 * Sets the active flag of the hazard identified by JahId.
 */
namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class UpdateJSAHazardStatusRequest
    {
        public string JahId { get; set; }
        public bool IsActive { get; set; }
    }
}
