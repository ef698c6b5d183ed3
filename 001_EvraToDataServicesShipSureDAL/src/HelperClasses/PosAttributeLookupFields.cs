/*
 * Supplies LLBLGen EntityField2 objects for the columns of PosAttributeLookupEntity, with one
 * static read-only property per column. Each getter passes its matching
 * PosAttributeLookupFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class keeps no state and is never instantiated for this. Every read goes back
 * to the factory, so nothing is cached here. The enum member a getter passes, not the property
 * name, decides which column the field describes, so the names and indexes must be kept in step
 * when columns change.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PosAttributeLookupEntity</summary>
    public class PosAttributeLookupFields
    {
        /// <summary>Creates a new PosAttributeLookupEntity.PlkCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkCreatedBy
        {
            // The cast is checked at runtime: if the factory returned some other field type for
            // this index, reading the property would throw InvalidCastException.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkCreatedBy);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkCreatedOn
        {
            // Reading the property twice calls Create twice, so code that needs one field object
            // across several uses should hold the returned reference itself.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkCreatedOn);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkDeleted
        {
            // Passes PlkDeleted from the index enum. Passing a neighbouring member instead would
            // make this property describe a different column, with no compile error.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkDeleted);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkDescription field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkDescription
        {
            // The returned field is typically placed in an LLBLGen predicate, sort or projection,
            // where it stands for this column of PosAttributeLookupEntity.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkDescription);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkFieldMapping field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkFieldMapping
        {
            // Because the getter is static, callers reach it as
            // PosAttributeLookupFields.PlkFieldMapping without creating the class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkFieldMapping);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkGeometry field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkGeometry
        {
            // Takes the same path as every getter in this class: the enum member goes to
            // EntityFieldFactory.Create and the result is cast.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkGeometry);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkId
        {
            // PosAuditLogFields also has a PlkId property, but that one is built from
            // PosAuditLogFieldIndex, so the two fields belong to different entities.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkId);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkIdParent field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdParent
        {
            // PlkIdParent has its own enum member. Nothing in this getter relates it to PlkId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkIdParent);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkLookupCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkLookupCode
        {
            // If PosAttributeLookupFieldIndex.PlkLookupCode is renamed or removed, compilation
            // fails here rather than at the query that uses the field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkLookupCode);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkName
        {
            // For example, reading PlkName sends PosAttributeLookupFieldIndex.PlkName to Create
            // and hands back that object typed as EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkName);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkParam1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkParam1
        {
            // Takes no arguments, and the column it describes depends only on the constant enum
            // member written here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkParam1);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkReadOnly field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkReadOnly
        {
            // Returns a field for PlkReadOnly; whether the field is read-only in any sense is not
            // decided by this getter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkReadOnly);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkSortIndex field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkSortIndex
        {
            // Passing the PlkSortIndex field to a sort expression orders results by this column;
            // the getter itself applies no ordering.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkSortIndex);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkUpdatedBy
        {
            // Mirrors PlkCreatedBy above, differing only in the enum member passed to the factory.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkUpdatedBy);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkUpdatedOn
        {
            // Mirrors PlkCreatedOn above, with PlkUpdatedOn as the index.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkUpdatedOn);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.PlkViewOnly field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkViewOnly
        {
            // Maps PlkViewOnly through the factory; this class adds no behaviour beyond the lookup
            // and the cast.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.PlkViewOnly);}
        }
    
        /// <summary>Creates a new PosAttributeLookupEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Each of the four field classes here has a Rowguid property. This one uses
            // PosAttributeLookupFieldIndex, so it refers to the lookup entity's Rowguid column
            // only.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosAttributeLookupFieldIndex.Rowguid);}
        }
    }
}
