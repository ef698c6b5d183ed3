using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderDeliveryEntity</summary>
	public class OrderDeliveryFields
	{
		/// <summary>Creates a new OrderDeliveryEntity.CmtId field instance</summary>
		public static EntityField2 CmtId
		{
			// Each call returns its own field instance, so one query can alias it freely without
			// changing any other query.
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.CmtId);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.DeaId field instance</summary>
		public static EntityField2 DeaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.DeaId);}
		}
		/// <summary>Creates a new OrderDeliveryEntity.IsDeliveryFrom field instance</summary>
		public static EntityField2 IsDeliveryFrom
		{
			// The column is chosen by this enum member; the property name only has to be unique
			// within the class.
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.IsDeliveryFrom);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvDateExpected field instance</summary>
		public static EntityField2 OdvDateExpected
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvDateExpected);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvDateReceived field instance</summary>
		public static EntityField2 OdvDateReceived
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvDateReceived);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvDeleted field instance</summary>
		public static EntityField2 OdvDeleted
		{
			// Reading the property gives a field to build a predicate from; it applies no filter
			// on its own.
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvDeleted);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvId field instance</summary>
		public static EntityField2 OdvId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvId);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvUpdatedBy field instance</summary>
		public static EntityField2 OdvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvUpdatedBy);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OdvUpdatedOn field instance</summary>
		public static EntityField2 OdvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OdvUpdatedOn);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.OrdId field instance</summary>
		public static EntityField2 OrdId
		{
			// A field of the same name in OrderFreightCargoFields is tied to a different entity
			// through a different index enum.
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.OrdId);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new OrderDeliveryEntity.TmdId field instance</summary>
		public static EntityField2 TmdId
		{
			// The cast fails at run time if the factory returns a field of another type for this
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(OrderDeliveryFieldIndex.TmdId);}
		}
	}
}
