/*
 * Hands out field objects for the GetPartsForRWDProjection entity through static read-only
 * properties, one per column. Each getter passes a member of GetPartsForRWDProjectionFieldIndex to
 * EntityFieldFactory.Create and casts the result to the LLBLGen Pro EntityField2 type. The chosen
 * enum member is therefore the only thing that ties a property to its column. The class holds no
 * state and caches nothing, so every read calls the factory again, and the properties can be read
 * in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity GetPartsForRWDProjection</summary>
    public class GetPartsForRWDProjectionFields
    {
        /// <summary>Creates a new GetPartsForRWDProjection.PwpId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwpId
        { 
            // Maps to the PwpId member of the field index enum. The explicit cast throws
            // InvalidCastException at run time if the factory returns a field of another type.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PwpId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.VesselInventoryId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselInventoryId
        { 
            // Uses the VesselInventoryId index. Renaming that enum member without changing this
            // line breaks compilation, but pointing the getter at a different member would compile
            // and return the wrong column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.VesselInventoryId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.ComponentId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
        { 
            // ComponentId goes through the factory on each access, so keeping the returned field
            // in a local variable avoids repeated factory calls while one query is built.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.ComponentId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.PartId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartId
        { 
            // Uses the PartId index. As in every getter here, the result depends only on the enum
            // member and not on any instance, which is why the property can be static.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PartId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.PartName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartName
        { 
            // PartName comes from its own index member. The property has only a getter, so callers
            // cannot replace what later reads return.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PartName);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.MakerReferenceNumber field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReferenceNumber
        { 
            // MakerReferenceNumber maps to the index member of the same name. The comparable
            // InventoryLocationWiseProjection column is named MakerReference and comes from a
            // different enum type, so the two fields are not interchangeable.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.MakerReferenceNumber);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.PlateSheetNumber field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
        { 
            // PlateSheetNumber is looked up through GetPartsForRWDProjectionFieldIndex, not
            // through the member of the same name in the inventory projection's index enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PlateSheetNumber);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.DrawingPosition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition
        { 
            // DrawingPosition follows the same factory path. The field index enum alone decides
            // which column of this projection the result describes.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.DrawingPosition);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.AvailableStock field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvailableStock
        { 
            // AvailableStock is fetched with its own enum member. The quantity-style fields below
            // are fetched the same way, with one factory call per read.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.AvailableStock);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.QuantityRequired field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityRequired
        { 
            // QuantityRequired maps to its index member. The getter does no arithmetic and
            // combines nothing with other fields; it only returns the field object.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.QuantityRequired);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.QuantityUsed field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityUsed
        { 
            // The getter does no null or range check, because its only input is a compile-time
            // enum constant.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.QuantityUsed);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.IsCritical field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
        { 
            // IsCritical is created from this class's index enum.
            // HierarchyExplorerSearchProjectionFields and InventoryLocationWiseProjectionFields
            // each expose their own IsCritical, built from their own enums.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.IsCritical);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.LocationId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
        { 
            // LocationId passes its enum member straight to the factory, and the cast gives
            // callers the EntityField2 type.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.LocationId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.Location field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
        { 
            // Location has a separate index member from LocationId, so the two properties yield
            // fields for two different columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.Location);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.PilId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilId
        { 
            // PilId maps one-to-one to the enum member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PilId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.MlaId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId
        { 
            // MlaId follows the same pattern. Swapping its index with PilId's would still compile
            // but would send both properties to the wrong columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.MlaId);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.Condition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Condition
        { 
            // Condition is fetched by its index member. Like every other field here, it comes back
            // typed as EntityField2 whatever the column's data type is.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.Condition);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.IsMappedToJob field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMappedToJob
        { 
            // IsMappedToJob uses its own index. The getter is a single expression with no
            // branches, so the factory call and the cast are its only ways to fail.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.IsMappedToJob);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.TotalAllocatedQuantity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAllocatedQuantity
        { 
            // TotalAllocatedQuantity and AllocatedQuantity below are two distinct enum members,
            // and so they address two distinct columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.TotalAllocatedQuantity);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.AllocatedQuantity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllocatedQuantity
        { 
            // AllocatedQuantity is resolved from its own index and is not derived from
            // TotalAllocatedQuantity here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.AllocatedQuantity);}
        }

        /// <summary>Creates a new GetPartsForRWDProjection.ConsumptionRate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConsumptionRate
        { 
            // ConsumptionRate uses its own enum member and the same factory call as every other
            // getter in this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.ConsumptionRate);}
        }

        /// <summary>Creates a new GetPartsForRWDProjection.PendingOrderQuantity field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrderQuantity
        { 
            // PendingOrderQuantity maps to the index member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.PendingOrderQuantity);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.Rob field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rob
        { 
            // Rob maps to the Rob member of the field index enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.Rob);}
        }
        
        /// <summary>Creates a new GetPartsForRWDProjection.TotalRecords field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
        { 
            // TotalRecords is the last accessor and maps to its own index member.
            // HierarchyExplorerSearchProjectionFields also has a TotalRecords property, but it is
            // built from a different enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetPartsForRWDProjectionFieldIndex.TotalRecords);}
        }
    }
}
