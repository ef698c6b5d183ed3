using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines all type-safe EntityField2 type instance objects</summary>
	public class VesSafetyInfoFields
	{
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 Rowguid
		{
			// As in the other field helpers, each read creates a new field object from the factory
			// rather than returning a shared instance.
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.Rowguid);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VciId
		{
			// The cast to EntityField2 assumes the factory builds adapter-style fields for this
			// index; another field type would make the cast throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.VciId);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VciLsa
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.VciLsa);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VciUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.VciUpdatedBy);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VciUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.VciUpdatedOn);}
		}
		
		/// <summary>Static accessor property which returns an EntityField2 ready to use for a query</summary>
		public static EntityField2 VesId
		{
			// Each helper class takes its indexes from its own enum, so this field and the history
			// helper's field of the same name are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(VesSafetyInfoFieldIndex.VesId);}
		}
	}

}
