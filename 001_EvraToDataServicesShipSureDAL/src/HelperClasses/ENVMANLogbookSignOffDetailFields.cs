namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENVMAN_LogbookSignOffDetailEntity</summary>
	public class ENVMANLogbookSignOffDetailFields
	{
		/// <summary>Creates a new ENVMANLogbookSignOffDetailFields class</summary>
		public ENVMANLogbookSignOffDetailFields()
		{}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdAnnexure</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdAnnexure { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdLogbookType</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdLogbookType { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdStatus</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdStatus { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_CreatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdCreatedBy { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedBy);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_CreatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdCreatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_LogbookSignOffDate</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdLogbookSignOffDate { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdLogbookSignOffDate);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_UpdatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdUpdatedBy { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedBy);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_UpdatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdUpdatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_UpdatedUtc</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdUpdatedUtc { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedUtc);}}
		/// <summary>Gets the ExposedFieldDefinition object for field RNK_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.RnkId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ROLE_Identifier</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.RoleIdentifier);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ROWGUID</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.Rowguid);}}
		/// <summary>Gets the ExposedFieldDefinition object for field VES_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENVMANLogbookSignOffDetailFieldIndex.VesId);}}
	}
}
