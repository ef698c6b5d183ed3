/*
 * Holds one vessel inventory item: its name, maker reference, drawing and plate positions,
 * comment, dangerous goods flag and class id, harmonized number, certificate need, stock levels
 * and catalog source.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class VesInventoryDetails
    {
        public string MunId { set; get; }
        public string VivComment { set; get; }
        public string VivDrawingPos { set; get; }
        public string VivId { set; get; }
        public string VivMakersRef { set; get; }
        public string VivName { set; get; }
        public string VivPlateSheetNumber { set; get; }
        /// <summary>
        /// The bool? flags and int? stock values allow null as a third state, separate from false
        /// and from 0.
        /// </summary>
        public bool? VivDangerousGoods { set; get; }
        public string VivDglId { set; get; }
        public string VivHarmonizedNumber { set; get; }
        public bool? VivCertificateRequired { set; get; }
        public int? VivMinStock { get; set; }
        public int? VivRob { set; get; }
        public string CatalogItemSourceId { set; get; }
    }
}
