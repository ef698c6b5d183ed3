namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmWorkOrderLogEventTypeEntity</summary>
	public class PpmWorkOrderLogEventTypeFields
	{
		/// <summary>Creates a new PetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetId
		{
			// The PetId field is what PpmWorkOrderHistoryLogFields.PetId joins to when a log row
			// is resolved to its event type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderLogEventTypeFieldIndex.PetId);}
		}
		
		/// <summary>Creates a new PetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetName
		{
			// A fresh instance is created on each access, just as for every other field in these
			// helpers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderLogEventTypeFieldIndex.PetName);}
		}
		
		/// <summary>Creates a new PetUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedBy);}
		}
		
		/// <summary>Creates a new PetUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PetUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderLogEventTypeFieldIndex.PetUpdatedOn);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmWorkOrderLogEventTypeFieldIndex.Rowguid);}
		}
	}
}
