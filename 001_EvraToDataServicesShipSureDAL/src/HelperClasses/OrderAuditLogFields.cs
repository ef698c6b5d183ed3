using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderAuditLogEntity</summary>
	public class OrderAuditLogFields
	{
		/// <summary>Creates a new OrderAuditLogEntity.AetId field instance</summary>
		public static EntityField2 AetId
		{
			// A new instance comes back on every call, so keep the result in a local when one
			// query uses the same field more than once.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.AetId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// This field and AetId share names with fields in other helper classes, but each is
			// bound to this entity through its own index enum.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.CoyId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.MlaIdSource field instance</summary>
		public static EntityField2 MlaIdSource
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.MlaIdSource);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalAction field instance</summary>
		public static EntityField2 OalAction
		{
			// The index enum ties the property to its column, so the order of properties in this
			// class has no effect on mapping.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalAction);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalDamagedQuantity field instance</summary>
		public static EntityField2 OalDamagedQuantity
		{
			// Any alias or expression set on the returned field stays on that instance and never
			// carries over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalDamagedQuantity);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalDamagedQuantityRemarks field instance</summary>
		public static EntityField2 OalDamagedQuantityRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalDamagedQuantityRemarks);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalEvent field instance</summary>
		public static EntityField2 OalEvent
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalEvent);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalId field instance</summary>
		public static EntityField2 OalId
		{
			// The cast expects the adapter-style field type; code that needs the other field type
			// cannot use these properties directly.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalReceivedDate field instance</summary>
		public static EntityField2 OalReceivedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalReceivedDate);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalReceivedQty field instance</summary>
		public static EntityField2 OalReceivedQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalReceivedQty);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalSourceId field instance</summary>
		public static EntityField2 OalSourceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalSourceId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalUpdatedBy field instance</summary>
		public static EntityField2 OalUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalUpdatedBy);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalUpdatedOn field instance</summary>
		public static EntityField2 OalUpdatedOn
		{
			// This field and OalUpdatedUtc are separate columns with their own index values; a
			// filter built on one never matches on the other.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalUpdatedOn);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OalUpdatedUtc field instance</summary>
		public static EntityField2 OalUpdatedUtc
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OalUpdatedUtc);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OchId field instance</summary>
		public static EntityField2 OchId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OchId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			// This property has the same name as one in OrderAuthorisationFields, but it draws on
			// OrderAuditLogFieldIndex, so the two are not interchangeable.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.OrdOrderNo);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.PrtId field instance</summary>
		public static EntityField2 PrtId
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.PrtId);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier
		{
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new OrderAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// No state is kept between calls, so the class needs no instance and every member
			// stays static.
			get { return (EntityField2)EntityFieldFactory.Create(OrderAuditLogFieldIndex.Rowguid);}
		}
	}
}
