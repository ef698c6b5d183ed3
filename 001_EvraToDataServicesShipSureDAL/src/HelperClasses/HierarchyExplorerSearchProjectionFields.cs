/*
 * Gives static, read-only access to field objects for the HierarchyExplorerSearchProjection
 * entity, one property per column. Each getter sends a HierarchyExplorerSearchProjectionFieldIndex
 * member to EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no
 * state and caches nothing, so every read calls the factory again and the order of access does not
 * matter.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity HierarchyExplorerSearchProjection</summary>
    public class HierarchyExplorerSearchProjectionFields
    {
        /// <summary>Creates a new HierarchyExplorerSearchProjection.ComponentId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId
        { 
            // ComponentId maps to this projection's own index enum and is separate from the
            // ComponentId in GetPartsForRWDProjectionFields.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.ComponentId);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.SystemAreaId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId
        { 
            // SystemAreaId and SystemArea below use two different index members, so they address
            // two separate columns.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.SystemAreaId);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.SystemArea field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemArea
        { 
            // SystemArea is looked up by its own enum member, and nothing here links it to
            // SystemAreaId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.SystemArea);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.ParentComponentId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId
        { 
            // ParentComponentId is a separate column from ComponentId. Both come back typed only
            // as EntityField2, so the compiler does not catch it if the two are mixed up.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.ParentComponentId);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.ComponentName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
        { 
            // ComponentName passes its index straight to the factory. The explicit cast throws
            // InvalidCastException if a different field type is returned.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.ComponentName);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.Department field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department
        { 
            // Department maps one-to-one to the enum member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.Department);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.ComponentPosition field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentPosition
        { 
            // ComponentPosition is resolved through the factory on every access. Keep it in a
            // local variable if one query uses it several times.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.ComponentPosition);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.ComponentClassCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentClassCode
        { 
            // ComponentClassCode uses its own index member, and the getter takes no input beyond
            // that constant.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.ComponentClassCode);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.Model field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Model
        { 
            // Model follows the same single-expression pattern as every other getter in this
            // class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.Model);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.MakerName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName
        { 
            // MakerName maps to its own enum member and is a different column from the Designer
            // field below.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.MakerName);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.Designer field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer
        { 
            // Designer has its own index member, so its field does not depend on MakerName.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.Designer);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.IsCritical field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
        { 
            // IsCritical here is built from HierarchyExplorerSearchProjectionFieldIndex, not from
            // the index enums of the other projections that have an IsCritical property.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.IsCritical);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.IsActive field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
        { 
            // IsActive maps to the index member of the same name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.IsActive);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.IsHdmcomponentLinked field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsHdmcomponentLinked
        { 
            // IsHdmcomponentLinked uses the enum member's exact spelling, so changing the casing
            // on either side breaks compilation.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.IsHdmcomponentLinked);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.TotalRecords field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
        { 
            // TotalRecords maps to this enum's TotalRecords member and has no link to the
            // GetPartsForRWDProjectionFields property of that name.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.TotalRecords);}
        }
        
        /// <summary>Creates a new HierarchyExplorerSearchProjection.IsMarketPlaceActive field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMarketPlaceActive
        { 
            // IsMarketPlaceActive comes after TotalRecords in this class. The order of the
            // properties does not affect which column each one addresses.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(HierarchyExplorerSearchProjectionFieldIndex.IsMarketPlaceActive);}
        }
    }
}
