using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CRWOBJoiningBriefObjectivesMappingEntity</summary>
    public class CRWOBJoiningBriefObjectivesMappingFields
    {
        #region Class Property Declarations
        /// <summary>Returns a new IEntityField2 object for the CboCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CboCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboCreatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CboId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboId);}}

        /// <summary>Returns a new IEntityField2 object for the CboIsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboIsDeleted);}}

        /// <summary>Returns a new IEntityField2 object for the CboUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CboUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CboUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CboUpdatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CjbId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CjbId);}}

        /// <summary>Returns a new IEntityField2 object for the CojId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CojId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.CojId);}}

        /// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBJoiningBriefObjectivesMappingFieldIndex.Rowguid);}}
        #endregion
    }
}
