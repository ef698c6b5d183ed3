using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderFreightCargoEntity</summary>
	public class OrderFreightCargoFields
	{
		/// <summary>Creates a new OrderFreightCargoEntity.OfcUpdatedBy field instance</summary>
		public static EntityField2 OfcUpdatedBy
		{
			// Each access builds a new field, so setting an alias here does not affect other uses.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightCargoFieldIndex.OfcUpdatedBy);}
		}

		/// <summary>Creates a new OrderFreightCargoEntity.OfcUpdatedOn field instance</summary>
		public static EntityField2 OfcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightCargoFieldIndex.OfcUpdatedOn);}
		}

		/// <summary>Creates a new OrderFreightCargoEntity.OfhId field instance</summary>
		public static EntityField2 OfhId
		{
			// The same name is used in OrderFreightDetailFields, but this one reads from
			// OrderFreightCargoFieldIndex and maps only within this entity.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightCargoFieldIndex.OfhId);}
		}

		/// <summary>Creates a new OrderFreightCargoEntity.OrdId field instance</summary>
		public static EntityField2 OrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightCargoFieldIndex.OrdId);}
		}

		/// <summary>Creates a new OrderFreightCargoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The mapping depends on the enum member, not on the name of this property.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightCargoFieldIndex.Rowguid);}
		}
	}
}
