/*
 * Data contract for one supplier's offer of a catalogue item, linking supplier item and catalogue
 * item ids with part name, maker reference, unit, drawing position, cost, minimum order, ExWorks,
 * availability, brand, Cnt_Id_Origin and remarks.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    [DataContract]
    public class EntCatalogueSupplierItemsDetails
    {
        [DataMember]
        public string SupplierItemId { get; set; }
        [DataMember]
        public string CatalogueItemId { get; set; }
        [DataMember]
        public string PartName { get; set; }
        [DataMember]
        public string MakersRef { get; set; }
        [DataMember]
        public string UOM { get; set; }
        [DataMember]
        public string DrawingPos { get; set; }
        [DataMember]
        public string EquipmentPartDiscription { get; set; }
        /// <summary>
        /// Here UnitCost is a nullable decimal, unlike the string UnitCost in
        /// EntCatalogueItemDetails.
        /// </summary>
        [DataMember]
        public decimal? UnitCost { get; set; }
        [DataMember]
        public int? MinOrderQty { get; set; }
        [DataMember]
        public int? ExWorks { get; set; }
        [DataMember]
        public bool IsAvailable { get; set; }
        [DataMember]
        public string Brand { get; set; }
        [DataMember]
        public string Cnt_Id_Origin { get; set; }
        [DataMember]
        public string SupplierRemarks { get; set; }
    }
}
