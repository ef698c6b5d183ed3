using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLTextExtractMappingEntity and its subtypes. 
    /// </summary>
    public class FNGLTextExtractMappingFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the GteAccPrefix field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteAccPrefix
        {
            // A fresh EntityField2 comes back on each read, so one query's changes to it do not
            // reach another query. The index member passed to the factory decides the mapped
            // column.
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteAccPrefix);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteActive field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteActive
        {
            // The cast holds only while the factory returns an EntityField2 for this index. A
            // different type causes InvalidCastException on access.
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteActive);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteCoyId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteCoyId
        {
            // The column comes only from the FNGLTextExtractMappingFieldIndex member passed here.
            // When the enum member is renamed, this call must be changed with it.
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteCoyId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteCreatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteCreatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteCreatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteCreatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteCreatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteCreatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteGroup field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteGroup
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteGroup);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteId
        {
            // GteId goes through the same factory call as the other fields. Reading it twice
            // creates two objects, and they are not the same reference.
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteOrganisation field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteOrganisation
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteOrganisation);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteUpdatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteUpdatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GteVessel field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GteVessel
        {
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.GteVessel);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the Rowguid field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 Rowguid
        {
            // Rowguid maps through FNGLTextExtractMappingFieldIndex. Rowguid in other Fields
            // classes points at other entities.
            get { return (EntityField2)EntityFieldFactory.Create(FNGLTextExtractMappingFieldIndex.Rowguid);}
        }
	}
}
