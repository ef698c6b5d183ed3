using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLReportDefinitionAuditLogEntity and its subtypes. 
    /// </summary>
    public class FnglreportDefinitionAuditLogFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the RdaChartId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaChartId
        {
            // Each read of this property calls EntityFieldFactory.Create again, so every access
            // hands back a separate EntityField2 object. A field taken from here can be given an
            // alias or other per-query settings without touching one taken in another query.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaChartId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaDesc field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaDesc
        {
            // The enum member passed to the factory decides which column the field maps to. The
            // property name on its own maps nothing, so a property and its index member must be
            // renamed together.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaDesc);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaId
        {
            // The cast to EntityField2 relies on the factory returning the adapter-style field
            // type for this index. If the factory returns another type, the property throws
            // InvalidCastException when it is read, not when the code is built.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaRepType field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaRepType
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaRepType);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaUpdatedOn
        {
            // RdaUpdatedOn and RdaUpdatedUtc point at two distinct index members, so each one
            // builds a separate field. A filter on one of them never covers the other.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdaUpdatedUtc field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdaUpdatedUtc
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdaUpdatedUtc);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RdeId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RdeId
        {
            // RdeId is declared here with its own FnglreportDefinitionAuditLogFieldIndex member.
            // It is separate from the RdeId in FnglreportDefinitionEventTypeFields, and each one
            // maps only through its own entity's index.
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RdeId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the RoleIdentifier field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 RoleIdentifier
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.RoleIdentifier);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the Rowguid field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 Rowguid
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnglreportDefinitionAuditLogFieldIndex.Rowguid);}
        }
	}
}
