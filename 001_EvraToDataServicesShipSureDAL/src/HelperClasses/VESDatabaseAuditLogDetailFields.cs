namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESDatabaseAuditLogDetailEntity</summary>
	public class VESDatabaseAuditLogDetailFields
	{
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.RoleIdentifier); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValId); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValLogDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValLogDesc	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValLogDesc); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValNewValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValNewValue	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValNewValue); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValOldValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValOldValue	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValOldValue); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValUpdatedBy); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOn); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.ValUpdatedOnUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValUpdatedOnUtc	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.ValUpdatedOnUtc); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.VdaIdEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdEvent	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.VdaIdEvent); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.VdaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdStatus	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.VdaIdStatus); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.VddId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.VddId); }}
		/// <summary>Creates a new VESDatabaseAuditLogDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseAuditLogDetailFieldIndex.VesId); }}
	}
}
