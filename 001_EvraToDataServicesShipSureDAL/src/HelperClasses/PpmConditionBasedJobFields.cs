namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmConditionBasedJobEntity</summary>
	public class PpmConditionBasedJobFields
	{
		/// <summary>Creates a new PpmConditionBasedJobFields Class</summary>
		public PpmConditionBasedJobFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PcbDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcbDeleted { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PcbDeleted));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PcbEstimatedManHours field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcbEstimatedManHours { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PcbEstimatedManHours));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PcbId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcbId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PcbId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PcbUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcbUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PcbUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PcbUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcbUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PcbUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PjbId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PjbId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PjcId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjcId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PjcId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.PstId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.PstId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmConditionBasedJobEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmConditionBasedJobFieldIndex.Rowguid));}}
		#endregion
	}
}
