/*
 * Part record with identifiers and names for category, type and system area, plus drawing, maker
 * and unit details.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PTOMPartDetails
    {
        public string TOMVesInventoryEquipmentId { get; set; }
        public string TimId { get; set; }
        public string CategoryId { get; set; }
        public string TypeId { get; set; }
        public string VaiId { get; set; }
        public string SystemAreaId { get; set; }
        public string CategoryName { get; set; }
        public string TypeName { get; set; }
        public string SystemAreaName { get; set; }
        public string PartName { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Both lock flags default to false when not supplied. The class does not enforce them
        /// against changes to CategoryId or TypeId.
        /// </summary>
        public bool IsCategoryLocked { get; set; }
        public bool IsTypeLocked { get; set; }
        public string Maker { get; set; }

    }
}
