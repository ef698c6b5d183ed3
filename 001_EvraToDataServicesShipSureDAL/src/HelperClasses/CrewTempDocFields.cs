namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewTempDocEntity</summary>
	public class CrewTempDocFields
	{
		/// <summary>Creates a new CrewTempDocEntity.CdtCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtCreatedBy
		{
			// Each read calls the factory again; the getter keeps no state between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtCreatedBy);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtCreatedOn);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtDeleted);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtDocNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtDocNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtDocNumber);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtExpiryDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtExpiryDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtExpiryDate);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtId
		{
			// The column is chosen only by the CrewTempDocFieldIndex member passed, so the enum
			// member and the property name must stay matched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtId);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtIsPrimaryDocument field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtIsPrimaryDocument
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtIsPrimaryDocument);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtIssuedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtIssuedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtIssuedDate);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtUpdatedBy);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CdtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CdtUpdatedOn);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CntId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CntId);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.CrwIdTp);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.OblIdDocumentType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OblIdDocumentType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.OblIdDocumentType);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Bound through CrewTempDocFieldIndex, so this Rowguid is this entity's column, not
			// the one on the appraisal entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new CrewTempDocEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The order of accessors in this class does not affect which column each one selects;
			// only the index member passed to the factory does.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewTempDocFieldIndex.VesId);}
		}
		
	}
}
