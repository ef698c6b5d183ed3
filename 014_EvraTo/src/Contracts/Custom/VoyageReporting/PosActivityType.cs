/*
 * One position activity type: id, description, type, a parameter and whether equipment is
 * mandatory.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosActivityType
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public string Param1 { get; set; }
        public bool EquipmentMandatory { get; set; }
    }
}
