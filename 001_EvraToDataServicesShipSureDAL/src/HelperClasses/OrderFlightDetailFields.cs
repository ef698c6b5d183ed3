using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderFlightDetailEntity</summary>
	public class OrderFlightDetailFields
	{
		/// <summary>Creates a new OrderFlightDetailEntity.OfdDateArv field instance</summary>
		public static EntityField2 OfdDateArv
		{
			// A fresh instance comes back on each read, so changes made for one date filter never
			// reach another.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdDateArv);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdDateDep field instance</summary>
		public static EntityField2 OfdDateDep
		{
			// This field and OfdDateArv map to separate columns through their own index values; a
			// range across both needs two predicates.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdDateDep);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdFlightNo field instance</summary>
		public static EntityField2 OfdFlightNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdFlightNo);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdFrom field instance</summary>
		public static EntityField2 OfdFrom
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdFrom);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdFromCode field instance</summary>
		public static EntityField2 OfdFromCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdFromCode);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdId field instance</summary>
		public static EntityField2 OfdId
		{
			// The enum member fixes the mapping, so reordering these properties has no effect on
			// queries.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdId);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdTo field instance</summary>
		public static EntityField2 OfdTo
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdTo);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdToCode field instance</summary>
		public static EntityField2 OfdToCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdToCode);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdUpdatedBy field instance</summary>
		public static EntityField2 OfdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdUpdatedBy);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OfdUpdatedOn field instance</summary>
		public static EntityField2 OfdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OfdUpdatedOn);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.OtdId field instance</summary>
		public static EntityField2 OtdId
		{
			// The index enum binds this property to this entity alone, although
			// OrderFreightDetailFields has a member with the same name.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.OtdId);}
		}

		/// <summary>Creates a new OrderFlightDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The cast expects the adapter-style field type and throws InvalidCastException for
			// any other type.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFlightDetailFieldIndex.Rowguid);}
		}
	}
}
