/*
 * Sets the active flag of the drill campaign identified by DcdId.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
    public class SetDrillCampaignActiveStatusRequest
    {
        public string DcdId { get; set; }
        public bool IsActive { get; set; }
    }
}
