namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESDatabaseDetailEntity</summary>
	public class VESDatabaseDetailFields
	{
		/// <summary>Creates a new VESDatabaseDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VdaIdDatabaseType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdDatabaseType	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VdaIdDatabaseType); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VdaIdLinkedServer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdLinkedServer	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VdaIdLinkedServer); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VdaIdSsversion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdSsversion	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VdaIdSsversion); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VdaIdStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VdaIdStatus	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VdaIdStatus); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddCreatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddCreatedBy); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddCreatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddCreatedOn); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddDatabaseName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddDatabaseName	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddDatabaseName); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddDelete field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddDelete	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddDelete); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddId); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddIdParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddIdParent	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddIdParent); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddLinkedServer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddLinkedServer	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddLinkedServer); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddUpdatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddUpdatedBy); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VddUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VddUpdatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VddUpdatedOn); }}
		/// <summary>Creates a new VESDatabaseDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VESDatabaseDetailFieldIndex.VesId); }}
	}
}
