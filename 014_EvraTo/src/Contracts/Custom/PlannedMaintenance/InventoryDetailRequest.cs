using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request model of the <see cref="InventoryDetail"/>
    /// </summary>
    public class InventoryDetailRequest 
    {
        /// <summary>
        /// Primary Key of PlannedInventoryLocation
        /// </summary>
        public string PltId { get; set; }
        /// <summary>
        /// PlannedTransactionReceipt ID
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// pk of VesselInventory
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// List of <see cref="VesselInventoryLocation"/>
        /// </summary>
        public List<VesselInventoryLocation> StockDetails { get; set; }

        /// <summary>
        /// GetOrSet PartName 
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// GetOrsSet MakersReference
        /// </summary>
        public string MakersReference { get; set; }

        /// <summary>
        /// GetOrSet DrawingPosition
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// GetOrSet PlateSheetNumber
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// GetOrSet ParentPtrId 
        /// </summary>
        public string ParentPtrId { get; set; }

        /// <summary>
        /// GetOrSet bool for Inventory register to show /notshow of zeroStockInventory
        /// </summary>
        public bool ShowZeroStockInventory { get; set; }

        /// <summary>
        /// GetOrSet bool of FromAddPartToLocation
        /// </summary>
        public bool FromAddPartToLocation { get; set; }

        /// <summary>
        /// GetOrSet bool value if the item is Critical
        /// </summary>
        public bool IsCritical { get; set; }
    }
}
