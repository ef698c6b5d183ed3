using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLReportDefinitionEventTypeEntity and its subtypes. 
    /// </summary>
    public class FnglreportDefinitionEventTypeFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the RdeCreatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeCreatedBy
        {
            // A new EntityField2 is built on every read, so callers can change the returned field
            // inside one query without affecting other queries. The index member passed in sets
            // the target column.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeCreatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeCreatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeCreatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeCreatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeId
        {
            // This RdeId is created from FnglreportDefinitionEventTypeFieldIndex. Fields of the
            // same name in other entities go through their own enums, so the two cannot be swapped
            // for each other.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeName field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeName
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeName);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeUpdatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.RdeUpdatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the Rowguid field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 Rowguid
        {
            // Rowguid shows up in several of these entities, and each one is tied to its own index
            // enum. Use the Fields class of the entity being queried to get the right one.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionEventTypeFieldIndex.Rowguid);}
        }
	}
}
