/*
 * Asks for the vessel owner of one company by its company id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselOwnerRequest
    {
        public string CoyId { get; set; }
    }
}
