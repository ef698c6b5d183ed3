/*
 * Groups three discharge parts with IsInternal and IsAutoApproved flags; each part may be null.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class CargoDischargeDetail
    {
        public WasteDischargeDetail WasteDischargeDetail { get; set; }

        public OilRecord OilRecord { get; set; }

        public InternalWasteDischarge InternalWasteDischarge { get; set; }

        public bool IsInternal { get; set; }

        public bool IsAutoApproved{ get; set; }
    }
}
