using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PpmWorkOrderAuditLogEntity
	/// </summary>
	public class PpmWorkOrderAuditLogFields
	{
		#region Class Property Declarations
		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	AppId
		{
			// The field is created through PpmWorkOrderAuditLogFieldIndex. A mismatch between that
			// enum and the entity's fields would point this property at another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.AppId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PetId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.PetId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PorId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.PorId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PwhId
		{
			// PetId, PorId, PwhId and PwoId are separate indexes. Each property maps to exactly
			// one of them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.PwhId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	PwoId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.PwoId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	RoleIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalComment);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalEvent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalEvent);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalId);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalUpdatedBy);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalUpdatedOn
		{
			// WalUpdatedOn and WalUpdatedUtc are separate columns with separate index members. A
			// filter or sort must name the one it means.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalUpdatedOn);}
		}

		/// <summary>Creates a new PpmWorkOrderAuditLog Entity Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2	WalUpdatedUtc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PpmWorkOrderAuditLogFieldIndex.WalUpdatedUtc);}
		}


		#endregion
	}
}
