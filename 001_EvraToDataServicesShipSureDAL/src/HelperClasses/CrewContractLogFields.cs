namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractLogEntity</summary>
	public class CrewContractLogFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CcdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CcdId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclCancelled)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclNewValue field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclNewValue { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclNewValue)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclOldValue field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclOldValue { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclOldValue)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclRemarks field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclRemarks { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclRemarks)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CclUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CclUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CclUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CleId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CleId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CleId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.CtsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.CtsId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractLogFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractLogFieldIndex.Rowguid)))); } }
		#endregion
	}
}
