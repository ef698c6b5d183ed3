namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GenderEntity</summary>
	public class GenderFields
	{
		/// <summary>Creates a new GenderEntity.CrgDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgDescription
		{
			// A new field object is produced per access. Reading the property in a loop allocates
			// each time, so hoist it when used repeatedly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GenderFieldIndex.CrgDescription);}
		}
		/// <summary>Creates a new GenderEntity.CrgId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GenderFieldIndex.CrgId);}
		}
		/// <summary>Creates a new GenderEntity.CrgUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GenderFieldIndex.CrgUpdatedBy);}
		}
		/// <summary>Creates a new GenderEntity.CrgUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GenderFieldIndex.CrgUpdatedOn);}
		}
		/// <summary>Creates a new GenderEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Refers to GenderFieldIndex.Rowguid, not the Rowguid of any other entity, even though
			// the property name is shared.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GenderFieldIndex.Rowguid);}
		}
	}
}
