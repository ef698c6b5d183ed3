/*
 * Provides static EntityField2 accessors for the eight columns of PosbarmovementEntity. Each
 * getter hands a PosbarmovementFieldIndex member to EntityFieldFactory.Create and casts the
 * result, with no caching or shared state, so every read asks the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PosbarmovementEntity</summary>
    public class PosbarmovementFields
    {
        /// <summary>Creates a new PosbarmovementEntity.PbmCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmCreatedBy
        {
            // The enum member passed here, not the property name, decides which column the
            // returned field describes.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmCreatedBy);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmCreatedOn
        {
            // Every access calls Create again; keep the returned reference if one instance must be
            // reused.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmCreatedOn);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmId
        {
            // For example, reading PbmId passes PosbarmovementFieldIndex.PbmId to Create and
            // returns it typed as EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmId);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmIsDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmIsDeleted
        {
            // Produces a field usable in a predicate on PbmIsDeleted; the getter itself applies no
            // filter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmIsDeleted);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmUpdatedBy
        {
            // Same lookup-and-cast path as PbmCreatedBy, differing only in the enum member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmUpdatedBy);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmUpdatedOn
        {
            // If the factory returned a non-EntityField2 object for this index, the cast would
            // throw InvalidCastException.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmUpdatedOn);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.PbmValue field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PbmValue
        {
            // Maps PbmValue through the factory without any conversion.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.PbmValue);}
        }
    
        /// <summary>Creates a new PosbarmovementEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Uses PosbarmovementFieldIndex, so it is distinct from the Rowguid fields of the
            // other three classes.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosbarmovementFieldIndex.Rowguid);}
        }
    }
}
