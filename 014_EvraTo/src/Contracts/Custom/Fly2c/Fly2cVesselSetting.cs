/*
 * Per-vessel setting with a nullable IsFly2cEnable flag, so unset stays null.
 */
namespace EvraTo.Contracts.Custom.Fly2c
{
    public class Fly2cVesselSetting
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public bool? IsFly2cEnable { get; set; }
    }
}
