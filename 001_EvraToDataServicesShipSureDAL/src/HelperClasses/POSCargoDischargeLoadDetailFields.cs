namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSCargoDischargeLoadDetailEntity</summary>
	public class POSCargoDischargeLoadDetailFields
	{
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlArrNoOfUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlArrNoOfUnit	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlArrNoOfUnit); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlArrWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlArrWeight	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlArrWeight); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlCreatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlCreatedBy); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlCreatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlCreatedOn); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlDeleted	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlDeleted); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlDepNoOfUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlDepNoOfUnit	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlDepNoOfUnit); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlDepWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlDepWeight	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlDepWeight); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlDisNoOfUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlDisNoOfUnit	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlDisNoOfUnit); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlDisWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlDisWeight	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlDisWeight); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlId); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlLoadNoOfUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlLoadNoOfUnit	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlLoadNoOfUnit); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlLoadWeight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlLoadWeight	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlLoadWeight); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlUpdatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedBy); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CdlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdlUpdatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedOn); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.CrgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrgId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.CrgId); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.PlkIdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdType	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.PlkIdType); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.PosId); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.Rowguid); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.VchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VchId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.VchId); }}
		/// <summary>Creates a new POSCargoDischargeLoadDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCargoDischargeLoadDetailFieldIndex.VesId); }}
	}
}
