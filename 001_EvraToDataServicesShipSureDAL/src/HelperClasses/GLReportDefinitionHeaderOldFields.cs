/*
 * Exposes static, read-only EntityField2 objects for GLReportDefinitionHeaderOldEntity, each
 * getter handing the like-named GLReportDefinitionHeaderOldFieldIndex member to
 * EntityFieldFactory.Create and casting the result. Nothing is stored in the class, so reads are
 * independent and may happen in any order. Several names here, such as RdhId, RdmId and Rowguid,
 * also appear in the detail and master field classes, but each resolves through this class's own
 * header enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GLReportDefinitionHeaderOldEntity</summary>
	public class GLReportDefinitionHeaderOldFields
	{
		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			// The cast throws InvalidCastException if the factory returns a non-EntityField2
			// object and lets a null through as null, as for every getter in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.ChhId); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhChartId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhChartId
		{
			// RdhChartId and ChhId are separate indexes; the property name matters only to
			// callers, as the enum value alone picks the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhChartId); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhDesc); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId
		{
			// This RdhId belongs to the header entity. The detail class has its own RdhId built
			// from the detail enum, so a comparison across the two entities needs one field from
			// each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhId); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhReportTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhReportTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhReportTitle); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhRepType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhRepType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhRepType); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedBy); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedOn); }
		}

		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.RdmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdmId
		{
			// RdmId here is the header's field, while GLReportDefinitionMasterOldFields.RdmId
			// comes from the master enum, so relating headers to masters takes a field from each
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.RdmId); }
		}


		/// <summary>Creates a new GLReportDefinitionHeaderOldEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GLReportDefinitionHeaderOldFieldIndex.Rowguid); }
		}
	}
}
