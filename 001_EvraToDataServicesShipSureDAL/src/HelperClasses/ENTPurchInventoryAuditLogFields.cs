using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTPurchInventoryAuditLogEntity</summary>
	public class ENTPurchInventoryAuditLogFields
	{
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaCreatedBy field instance</summary>
		public static EntityField2 EiaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaCreatedBy);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaCreatedOn field instance</summary>
		public static EntityField2 EiaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaCreatedOn);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaEvent field instance</summary>
		public static EntityField2 EiaEvent { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaEvent);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaId field instance</summary>
		public static EntityField2 EiaId { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaId);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaUpdatedBy field instance</summary>
		public static EntityField2 EiaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedBy);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaUpdatedOn field instance</summary>
		public static EntityField2 EiaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedOn);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EiaUpdatedUtc field instance</summary>
		public static EntityField2 EiaUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EiaUpdatedUtc);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EieId field instance</summary>
		public static EntityField2 EieId { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EieId);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.EpiId field instance</summary>
		public static EntityField2 EpiId { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.EpiId);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.RoleIdentifier);}}
		
		/// <summary>Creates a new ENTPurchInventoryAuditLogEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryAuditLogFieldIndex.Rowguid);}}
	}
}
