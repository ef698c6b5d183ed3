using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTPurchInventoryauditLogEventTypeEntity</summary>
	public class ENTPurchInventoryauditLogEventTypeFields
	{
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieCreatedBy field instance</summary>
		public static EntityField2 EieCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedBy);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieCreatedOn field instance</summary>
		public static EntityField2 EieCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieCreatedOn);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieId field instance</summary>
		public static EntityField2 EieId { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieId);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieName field instance</summary>
		public static EntityField2 EieName { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieName);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieUpdatedBy field instance</summary>
		public static EntityField2 EieUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedBy);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.EieUpdatedOn field instance</summary>
		public static EntityField2 EieUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.EieUpdatedOn);}}
		
		/// <summary>Creates a new ENTPurchInventoryauditLogEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ENTPurchInventoryauditLogEventTypeFieldIndex.Rowguid);}}
	}
}
