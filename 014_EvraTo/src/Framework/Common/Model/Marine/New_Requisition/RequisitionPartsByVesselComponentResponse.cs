/*
 * Holds one part row for a vessel component. It combines component details (name, serial number,
 * maker, design type, notes and warranty end date) with part details such as VIV_NAME, maker
 * reference, drawing position, stock levels, danger and certificate flags, pending orders and an
 * estimated price.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionPartsByVesselComponentResponse
    {
        public string VIV_ID { get; set; }
        public string PTR_ID { get; set; }
        public string VES_ID { get; set; }
        public string PTR_NAME { get; set; }
        public string SerialNumber { get; set; }
        public string MakerId { get; set; }
        public string Maker { get; set; }
        public string DesignType { get; set; }
        /// <summary>
        /// Criticality appears twice with different types: IsCriticalComponent is an int and
        /// VIV_Critical is a bool.
        /// </summary>
        public int IsCriticalComponent { get; set; }
        public string ComponentNotes { get; set; }
        public DateTime? WarrantyEndDate { get; set; }
        public string VIV_NAME { get; set; }
        public string Par_Id { get; set; }
        public string VIV_MakersRef { get; set; }
        public string VIV_DrawingPos { get; set; }
        public string MUN_ID { get; set; }
        public Boolean VIV_Critical { get; set; }
        /// <summary>
        /// Stock levels are non-nullable ints, so unset values read 0.
        /// </summary>
        public int VIV_ROB { get; set; }
        public int VIV_MinStock { get; set; }
        public string ComponentType { get; set; }
        public Boolean? VIV_DangerousGoods { get; set; }
        public Boolean? Viv_CertificateRequired { get; set; }
        public string VIV_Comment { get; set; }
        public int PendingOrders { get; set; }
        /// <summary>
        /// A nullable double, so it stays null when no estimate is set.
        /// </summary>
        public double? EstimatePrice { get; set; }
        /// <summary>
        /// Both marketplace markers are ints, not bools, and read 0 when unset.
        /// </summary>
        public int IsMarketPlacePart { get; set; }
        public int IsMarketPlaceComponent { get; set; }
    }
}
