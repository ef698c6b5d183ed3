/*
 * Supplies query code with the eleven fields of VESModuleTreeNodeMapping as static EntityField2
 * properties. Each one is built on demand by EntityFieldFactory.Create from a
 * VESModuleTreeNodeMappingFieldIndex value. Nothing is stored between calls and no property
 * depends on another, so callers may read them in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    
    
    /// <summary>Field Creation Class for entity VESModuleTreeNodeMapping</summary>
    public class VESModuleTreeNodeMappingFields {
        /// <summary>Creates a new Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid {
            get {
                // Rowguid comes first only because of alphabetical ordering. The index passed, not
                // the position, is what selects the field.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.Rowguid)));

            }
        }
        /// <summary>Creates a new VlkIdCategory field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdCategory {
            get {
                // VlkIdCategory and VmtSubCategory pass distinct indexes, and neither getter
                // narrows or derives the other, so filtering on both means reading both
                // properties.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VlkIdCategory)));

            }
        }
        /// <summary>Creates a new VlkIdMappingSource field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdMappingSource {
            get {
                // VlkIdMappingSource and VmtSourceId are also separate indexes, so using one in a
                // predicate does not involve the other.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource)));

            }
        }
        /// <summary>Creates a new VmtCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtCreatedBy {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtCreatedBy)));

            }
        }
        /// <summary>Creates a new VmtCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtCreatedOn {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtCreatedOn)));

            }
        }
        /// <summary>Creates a new VmtId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtId {
            get {
                // The explicit cast is checked only at run time: a factory result that is not an
                // EntityField2 makes reading VmtId throw InvalidCastException.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtId)));

            }
        }
        /// <summary>Creates a new VmtIsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtIsDeleted {
            get {
                // VmtIsDeleted returns a field object rather than any entity's flag, so deleted
                // rows are kept or left out only through the comparison the caller builds with it.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtIsDeleted)));

            }
        }
        /// <summary>Creates a new VmtSourceId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtSourceId {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtSourceId)));

            }
        }
        /// <summary>Creates a new VmtSubCategory field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtSubCategory {
            get {
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtSubCategory)));

            }
        }
        /// <summary>Creates a new VmtUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtUpdatedBy {
            get {
                // Each read of VmtUpdatedBy makes a fresh factory call, so repeated uses in one
                // query make one call each unless the result is held in a local.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtUpdatedBy)));

            }
        }
        /// <summary>Creates a new VmtUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmtUpdatedOn {
            get {
                // A property added after VmtUpdatedOn compiles only if
                // VESModuleTreeNodeMappingFieldIndex has a member to pass to Create.
                return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESModuleTreeNodeMappingFieldIndex.VmtUpdatedOn)));

            }
        }
    }
}
