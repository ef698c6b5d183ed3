namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENVMAN_LogbookSignOffStatusDetailEntity</summary>
	public class ENVMANLogbookSignOffStatusDetailFields
	{
		/// <summary>Creates a new ENVMANLogbookSignOffStatusDetailFields class</summary>
		public ENVMANLogbookSignOffStatusDetailFields()
		{}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdAnnexure</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdAnnexure { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdLogbookType</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdLogbookType { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdStatus</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdStatus { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_CreatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsCreatedBy { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedBy);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_CreatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsCreatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_LogbookStatusDate</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsLogbookStatusDate { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsLogbookStatusDate);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_UpdatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsUpdatedBy { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedBy);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_UpdatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsUpdatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ELS_UpdatedUtc</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElsUpdatedUtc { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedUtc);}}
		/// <summary>Gets the ExposedFieldDefinition object for field RNK_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.RnkId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ROLE_Identifier</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.RoleIdentifier);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ROWGUID</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.Rowguid);}}
		/// <summary>Gets the ExposedFieldDefinition object for field VES_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffStatusDetailFieldIndex.VesId);}}
	}
}
