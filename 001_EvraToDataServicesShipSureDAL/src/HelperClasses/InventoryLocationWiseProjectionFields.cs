/*
 * Supplies field objects for the InventoryLocationWiseProjection entity through static read-only
 * properties, one per column. Every getter passes an InventoryLocationWiseProjectionFieldIndex
 * member to EntityFieldFactory.Create and casts the result to EntityField2, so a property's column
 * depends only on the enum member it names. The class holds no state and keeps no results, so each
 * read calls the factory again and the properties can be used in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity InventoryLocationWiseProjection</summary>
    public class InventoryLocationWiseProjectionFields
    {
        /// <summary>Creates a new InventoryLocationWiseProjection.VivId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
        { 
            // VivId maps to the VivId member of InventoryLocationWiseProjectionFieldIndex. The
            // cast to EntityField2 throws InvalidCastException if the factory returns another
            // type.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.VivId);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.VivName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName
        { 
            // VivName has its own index member, distinct from VivId, so the two properties yield
            // fields for two columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.VivName);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.IsDangerousGoods field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods
        { 
            // IsDangerousGoods is resolved through the factory on each read, and nothing is cached
            // in this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.IsDangerousGoods);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.MappedComponentCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedComponentCount
        { 
            // MappedComponentCount maps to its index member. The getter does no counting itself;
            // it only returns the field object.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.MappedComponentCount);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.IsCertificateRequired field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCertificateRequired
        { 
            // IsCertificateRequired uses its own enum member and passes it unchanged to the
            // factory.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.IsCertificateRequired);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.MakerReference field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReference
        { 
            // MakerReference is this projection's column. It is named differently from
            // MakerReferenceNumber in GetPartsForRWDProjectionFields and is built from a different
            // enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.MakerReference);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.DrawingPosition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition
        { 
            // DrawingPosition comes from this class's index enum, not from the
            // GetPartsForRWDProjection enum that has a member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.DrawingPosition);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.PlateSheetNumber field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
        { 
            // PlateSheetNumber follows the same factory path, and its column is fixed by the enum
            // member alone.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.PlateSheetNumber);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.MeasurementUnitId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnitId
        { 
            // MeasurementUnitId maps one-to-one to the index member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.MeasurementUnitId);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.IsCritical field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
        { 
            // IsCritical is built from InventoryLocationWiseProjectionFieldIndex, so it cannot
            // stand in for the IsCritical properties of the other two classes.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.IsCritical);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.LocationId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
        { 
            // LocationId and LocationName below use two separate index members and so address two
            // separate columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.LocationId);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.PtrId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
        { 
            // PtrId maps to the PtrId member of the field index enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.PtrId);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.ComponentName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
        { 
            // ComponentName is resolved by its own index. Repeated reads call the factory again
            // rather than reusing an earlier result.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.ComponentName);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.LocationStock field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationStock
        { 
            // LocationStock and VesselStock below are two different enum members, so each getter
            // must name the right one. A swap would still compile.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.LocationStock);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.VesselStock field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselStock
        { 
            // VesselStock is fetched the same way, and no relation to LocationStock is computed
            // here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.VesselStock);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.NewStockCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewStockCount
        { 
            // NewStockCount, ReconditionedStockCount and UsedStockCount each use their own index
            // member, so they address three separate columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.NewStockCount);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.ReconditionedStockCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconditionedStockCount
        { 
            // ReconditionedStockCount is looked up by its own enum member through the same factory
            // call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.ReconditionedStockCount);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.UsedStockCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedStockCount
        { 
            // UsedStockCount maps to the index member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.UsedStockCount);}
        }
        
        /// <summary>Creates a new InventoryLocationWiseProjection.LocationName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationName
        { 
            // LocationName is the last accessor. Like the others, its only input is a compile-time
            // enum constant, so it needs no null or range check.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryLocationWiseProjectionFieldIndex.LocationName);}
        }
    }
}
