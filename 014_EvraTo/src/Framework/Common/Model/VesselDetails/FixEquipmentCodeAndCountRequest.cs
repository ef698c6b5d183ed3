/*
 * Vessel ID and a fix-type enum that selects the equipment configuration fix; an unset FixType
 * holds the enum's zero value.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class FixEquipmentCodeAndCountRequest
    {
        public string VesselId { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Vessel.EquipmentConfigurationFixType FixType { get; set; }
    }
}
