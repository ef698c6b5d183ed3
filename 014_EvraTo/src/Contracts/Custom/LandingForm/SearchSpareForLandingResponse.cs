/*
 * One search hit for a spare: vessel, component and inventory names with their ids, part
 * references, unit and type, serial data, and the location, condition and stock of a stock row.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class SearchSpareForLandingResponse
    {
        public string VesselId { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string VivId { get; set; }
        public string InventoryName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string PlateSheetNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string MeasurementUnit { get; set; }
        public string PartType { get; set; }
        /// <summary>
        /// Named IsDangerousGood in the singular, unlike IsDangerousGoods on LandingFormItemDetail,
        /// so copying between the two by property name leaves this flag out.
        /// </summary>
        public bool IsDangerousGood { get; set; }
        public string SsnId { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// PilId, LocationId, Location, ConditionId, Condition and AvailableStock use the same
        /// names and types as in LandingFormItemLocationDetail.
        /// </summary>
        public string PilId { get; set; }
        public string LocationId { get; set; }
        public string Location { get; set; }
        public string ConditionId { get; set; }
        public string Condition { get; set; }
        public int? AvailableStock { get; set; }
    }
}
