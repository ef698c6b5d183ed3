namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class. Useful for doing are quick no-hassle field object creation which can be used for prefetch path definition, static field initialization or anything you can think of.</summary>
	public class VesInventoryEquipFields
	{
		/// <summary>Creates a new ParId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParId
		{
			// Every getter in this class casts to VesInventoryEquipFieldIndex; mixing in another
			// entity's index enum would create a field of that other entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.ParId);}
		}
		
		/// <summary>Creates a new PtrId field instance.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VaiDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VaiDeleted);}
		}

		/// <summary>Creates a new VaiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiId
		{
			// A new EntityField2 is created on every read, so the caller may set an alias on it
			// without affecting other users.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VaiId);}
		}
		
		/// <summary>Creates a new VaiNumberFitted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiNumberFitted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VaiNumberFitted);}
		}
		
		/// <summary>Creates a new VaiUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VaiUpdatedBy);}
		}
		
		/// <summary>Creates a new VaiUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VaiUpdatedOn);}
		}
		
		/// <summary>Creates a new VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Shares the VivId name with VesInventoryFields but draws from
			// VesInventoryEquipFieldIndex; use this one for the link-table side of a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesInventoryEquipFieldIndex.VivId);}
		}
	}

	

}
