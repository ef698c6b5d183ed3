namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserTaskValidationEntity</summary>
	public class UserTaskValidationFields
	{
		/// <summary>Creates a new Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// This entity exposes only an Id, a Rowguid and the validation type pair. It has no
			// Created or Updated columns, unlike its neighbours.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskValidationFieldIndex.Id);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskValidationFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new ValidationTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidationTypeDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskValidationFieldIndex.ValidationTypeDescription);}
		}
		
		/// <summary>Creates a new ValidationTypeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidationTypeId
		{
			// ValidationTypeId and ValidationTypeDescription come from separate index members.
			// Renaming one member needs the matching accessor updated too.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(UserTaskValidationFieldIndex.ValidationTypeId);}
		}
		
	}
}
