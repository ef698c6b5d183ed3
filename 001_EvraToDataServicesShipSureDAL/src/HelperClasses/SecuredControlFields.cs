/*
 * Exposes the columns of the SecuredControl entity as static LLBLGen Pro EntityField2 objects,
 * which the adapter API uses to build predicates, sort clauses and field lists. Every property
 * follows the same path: its getter passes the SecuredControlFieldIndex member of the same name to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class keeps no fields or
 * state of its own, so no call order matters and each read goes back to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity SecuredControlEntity</summary>
    public class SecuredControlFields
    {
        /// <summary>
        /// Properties are kept in alphabetical order, not grouped by meaning, and each one's name
        /// matches the enum member it passes, so removing or renaming that member breaks the build
        /// here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicableForVessel 
        {
            // The explicit cast passes a null result through as null and throws
            // InvalidCastException on the read if the factory returns an object that is not an
            // EntityField2.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ApplicableForVessel);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlDescription 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ControlDescription);}
        }
        /// <summary>
        /// ControlId and ControlIdentifier pass two different enum members, so they resolve to
        /// separate fields; a filter built on the wrong one still compiles but targets the other
        /// column.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ControlId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlIdentifier 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ControlIdentifier);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlName 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ControlName);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.CreatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.CreatedOn);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsGlobalControl 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.IsGlobalControl);}
        }
        /// <summary>
        /// The same Id and Identifier split holds for ModuleId and ModuleIdentifier, so pick the
        /// one the query actually needs.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ModuleId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.ModuleIdentifier);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.Rowguid);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.UpdatedBy);}
        }
        /// <summary>
        /// Nothing here caches, and any sharing between two reads of one property depends on
        /// EntityFieldFactory.Create, so keep the returned reference when later code must work on
        /// that same field object, for example after setting an alias on it.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredControlFieldIndex.UpdatedOn);}
        }
    }
}
