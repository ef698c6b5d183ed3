using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLGroupStatementMappingEntity and its subtypes. 
    /// </summary>
    public class FNGroupStatementMappingFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the FgsCalcParameter field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsCalcParameter
        {
            // Note that this class is named FNGroupStatementMappingFields, while its summary names
            // FNGLGroupStatementMappingEntity. The mapping comes only from
            // FNGroupStatementMappingFieldIndex.
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsCalcParameter);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsCreatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsCreatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsCreatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsCreatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsCreatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsCreatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsDeleted field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsDeleted
        {
            // A new EntityField2 is built on each read. A filter on FgsDeleted gets its own
            // instance, and changing it has no effect on other queries.
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsDeleted);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsId
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsIsBold field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsIsBold
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsIsBold);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsIsTotal field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsIsTotal
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsIsTotal);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsSortOrder field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsSortOrder
        {
            // FgsSortOrder is built like the other fields, with one new instance per access. Sort
            // clauses and filters can each take their own.
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsSortOrder);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FgsUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FgsUpdatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FgsUpdatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FnlId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FnlId
        {
            // FnlId and FsmId come from two separate index members, and each maps to its own
            // column.
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FnlId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the FsmId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 FsmId
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.FsmId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the Rowguid field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 Rowguid
        {
            // Rowguid here maps through FNGroupStatementMappingFieldIndex. Rowguid properties in
            // other Fields classes map to other entities.
            get { return (EntityField2)EntityFieldFactory.Create(FNGroupStatementMappingFieldIndex.Rowguid);}
        }
	}
}
