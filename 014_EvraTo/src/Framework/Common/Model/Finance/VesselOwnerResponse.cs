/*
 * Returns a single owner value in WELNEREN_Owner.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselOwnerResponse
    {
        public string WELNEREN_Owner { get; set; }
    }
}
