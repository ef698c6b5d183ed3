namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserAuditEventTypeEntity</summary>
	public class UserAuditEventTypeFields
	{
		#region Class Member Declarations
		/// <summary>Gets a UserAuditEventTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.Rowguid); }}
		/// <summary>Gets a UserAuditEventTypeEntity.UatCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatCreatedBy); }}

		/// <summary>Gets a UserAuditEventTypeEntity.UatCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatCreatedOn); }}

		/// <summary>Gets a UserAuditEventTypeEntity.UatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatId); }}

		/// <summary>Gets a UserAuditEventTypeEntity.UatName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatName); }}

		/// <summary>Gets a UserAuditEventTypeEntity.UatUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatUpdatedBy); }}

		/// <summary>Gets a UserAuditEventTypeEntity.UatUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UatUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UserAuditEventTypeFieldIndex.UatUpdatedOn); }}

		#endregion

		#region Custom Code

		#endregion

	}
}
