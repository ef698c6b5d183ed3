using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderFreightDetailEntity</summary>
	public class OrderFreightDetailFields
	{
		/// <summary>Creates a new OrderFreightDetailEntity.OfhId field instance</summary>
		public static EntityField2 OfhId
		{
			// A join condition on this field needs a separate field object from the matching
			// property in OrderFreightCargoFields, because each class reads its own index enum.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OfhId);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdHouseAwb field instance</summary>
		public static EntityField2 OtdHouseAwb
		{
			// This field and OtdMasterAwb are separate columns chosen by their own enum members.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdHouseAwb);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdId field instance</summary>
		public static EntityField2 OtdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdId);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdMasterAwb field instance</summary>
		public static EntityField2 OtdMasterAwb
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdMasterAwb);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdNotes field instance</summary>
		public static EntityField2 OtdNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdNotes);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdPieces field instance</summary>
		public static EntityField2 OtdPieces
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdPieces);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdTotalCbm field instance</summary>
		public static EntityField2 OtdTotalCbm
		{
			// No value is computed here; the property returns only a field object for use in query
			// expressions.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdTotalCbm);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdUpdatedBy field instance</summary>
		public static EntityField2 OtdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdUpdatedBy);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdUpdatedOn field instance</summary>
		public static EntityField2 OtdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdUpdatedOn);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.OtdWeight field instance</summary>
		public static EntityField2 OtdWeight
		{
			// A new instance is made on every read, so aggregates or aliases set on it stay local
			// to that expression.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.OtdWeight);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new OrderFreightDetailEntity.TmdId field instance</summary>
		public static EntityField2 TmdId
		{
			// The cast throws at run time if the factory gives back any field type other than
			// EntityField2 for this index.
			get { return (EntityField2)EntityFieldFactory.Create(OrderFreightDetailFieldIndex.TmdId);}
		}
	}
}
