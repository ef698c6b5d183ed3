namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Id and name pair used for both the mother vessel and the daughter craft.
    /// </summary>
    public class CraftHeaderDetailsResponse
    {
        /// <summary>
        /// Get/Set Vessel PK
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Vessel Name
        /// </summary>
        public string VesselName { get; set; }
    }
}
