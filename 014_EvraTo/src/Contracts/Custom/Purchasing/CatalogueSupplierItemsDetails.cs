/*
 * Describes one supplier's offer for a catalogue item: part naming and references, unit of
 * measure, cost and ordering figures, drawing position, availability, brand and remarks.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CatalogueSupplierItemsDetails
    {
        public string CatalogueSupplierItemId { get; set; }
        public string CatalogueItemId { get; set; }
        public string PartName { get; set; }
        public string MakersRef { get; set; }
        public string UOM { get; set; }
        /// <summary>
        /// Cost, minimum order quantity and ExWorks are nullable, so an unknown value stays null
        /// and is not confused with zero.
        /// </summary>
        public decimal? UnitCost { get; set; }
        public int? MinOrderQty { get; set; }
        public int? ExWorks { get; set; }
        public string DrawingPos { get; set; }
        public string PlateSheetNumber { get; set; }
        public string PartDiscription { get; set; }
        public bool IsAvailable { get; set; }
        public string Brand { get; set; }
        public string Cnt_Id_Origin { get; set; }
        public string SupplierRemarks { get; set; }
    }
}
