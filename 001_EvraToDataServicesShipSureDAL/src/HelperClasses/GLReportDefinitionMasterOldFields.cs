/*
 * Supplies static, read-only field objects for GLReportDefinitionMasterOldEntity: every getter
 * passes the GLReportDefinitionMasterOldFieldIndex member of the same name to
 * EntityFieldFactory.Create and casts what comes back to EntityField2. The class holds no state,
 * so each read is a new factory call and no call order is required. EntityField2 is the LLBLGen
 * Pro adapter field type used for filters, sorting and projections on that entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GLReportDefinitionMasterOldEntity</summary>
	public class GLReportDefinitionMasterOldFields
	{
		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmCoyGroup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmCoyGroup
		{
			// Should Create return something that is not an EntityField2, this cast throws
			// InvalidCastException on read; a null is passed on as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmCoyGroup); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmCoyType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmCoyType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmCoyType); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmDesc); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmId
		{
			// RdmId resolves through the master enum. The header class's RdmId is a different
			// field of a different entity, though both share the name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmId); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmMultiVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmMultiVessel
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmMultiVessel); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmReportPath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportPath
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmReportPath); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmReportTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportTitle
		{
			// RdmReportPath, RdmReportTitle and RdmReportType have near names but map to distinct
			// enum members, so a mistaken pick compiles and returns another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmReportTitle); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmReportType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmReportType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmReportType); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmUpdatedBy); }
		}

		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.RdmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmUpdatedOn
		{
			// As with every getter here, renaming the enum member breaks this line at compile
			// time, while renaming the property only breaks its callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.RdmUpdatedOn); }
		}


		/// <summary>Creates a new GLReportDefinitionMasterOldEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is tied to the master entity through its enum; the same-named property
			// in the other field classes yields fields of other entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionMasterOldFieldIndex.Rowguid); }
		}
	}
}
