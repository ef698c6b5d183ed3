namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskTypeAdditionalDataEntity</summary>
	public class UserTaskTypeAdditionalDataFields
	{
		/// <summary>Creates a new Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// Each read calls the factory again, so callers get whatever the factory returns for
			// this index on every access, not a value held by this class. The explicit cast throws
			// InvalidCastException if the factory hands back something other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.Active);}
		}
		
		/// <summary>Creates a new AdditionalDataContent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalDataContent
		{
			// The enum member picks the column. A wrong member here silently points queries at a
			// different column, because the compiler cannot tell the members apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.AdditionalDataContent);}
		}
		
		/// <summary>Creates a new AdditionalDataTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalDataTypeId
		{
			// Every accessor in this class uses UserTaskTypeAdditionalDataFieldIndex. Mixing in
			// another entity's index enum would build a field for that other entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.AdditionalDataTypeId);}
		}
		
		/// <summary>Creates a new CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.CreatedBy);}
		}
		
		/// <summary>Creates a new CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.CreatedOn);}
		}
		
		/// <summary>Creates a new Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.Id);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.UpdatedBy);}
		}
		
		/// <summary>Creates a new UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.UpdatedOn);}
		}
		
		/// <summary>Creates a new UserTaskTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserTaskTypeId
		{
			// UserTaskTypeId has the same name as the field in UserTaskTypeRelationshipFields.
			// Each class still builds its field from its own index enum, so the two are separate
			// fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskTypeAdditionalDataFieldIndex.UserTaskTypeId);}
		}
		
	}
}
