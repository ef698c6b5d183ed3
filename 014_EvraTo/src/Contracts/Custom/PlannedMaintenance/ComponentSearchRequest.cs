/*
 * Carries component search criteria for VesId: PgrId, PartName, ComponentName and MakerRefNo. It
 * adds the SearchByComponent and SearchConsumables switches and an optional ShowMarketPlaceIcon
 * flag.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "ComponentSearchRequest")]
    public class ComponentSearchRequest
    {
        #region Datamember

        [DataMember(Name = "VesId", IsRequired = false, EmitDefaultValue = false)]
        public string VesId { get; set; }

        [DataMember(Name = "PgrId", IsRequired = false, EmitDefaultValue = false)]
        public string PgrId { get; set; }

        [DataMember(Name = "PartName", IsRequired = false, EmitDefaultValue = false)]
        public string PartName { get; set; }

        [DataMember(Name = "ComponentName", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentName { get; set; }

        /// <summary>
        /// SearchByComponent and SearchConsumables are plain bools with EmitDefaultValue = false,
        /// so false is not sent and reads back as false.
        /// </summary>
        [DataMember(Name = "SearchByComponent", IsRequired = false, EmitDefaultValue = false)]
        public bool SearchByComponent { get; set; }

        [DataMember(Name = "MakerRefNo", IsRequired = false, EmitDefaultValue = false)]
        public string MakerRefNo { get; set; }

        [DataMember(Name = "SearchConsumables", IsRequired = false, EmitDefaultValue = false)]
        public bool SearchConsumables { get; set; }

        /// <summary>
        /// Nullable and always written, so true, false and null each reach the receiver.
        /// </summary>
        [DataMember(Name = "ShowMarketPlaceIcon")]
        public bool? ShowMarketPlaceIcon { get; set; }

        #endregion
    }
}
