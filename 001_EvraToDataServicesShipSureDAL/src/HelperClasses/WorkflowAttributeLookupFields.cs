namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkflowAttributeLookupEntity</summary>
	public class WorkflowAttributeLookupFields
	{
		/// <summary>Returns a new IEntityField object which targets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField object which targets the WalActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalActive);}}
		/// <summary>Returns a new IEntityField object which targets the WalCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalCreatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WalCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalCreatedOn);}}
		/// <summary>Returns a new IEntityField object which targets the WalDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalDescription);}}
		/// <summary>Returns a new IEntityField object which targets the WalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalId);}}
		/// <summary>Returns a new IEntityField object which targets the WalIdParent field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalIdParent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalIdParent);}}
		/// <summary>Returns a new IEntityField object which targets the WalLookupCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalLookupCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalLookupCode);}}
		/// <summary>Returns a new IEntityField object which targets the WalName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalName);}}
		/// <summary>Returns a new IEntityField object which targets the WalParam1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalParam1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalParam1);}}
		/// <summary>Returns a new IEntityField object which targets the WalRefrenceKey field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalRefrenceKey { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalRefrenceKey);}}
		/// <summary>Returns a new IEntityField object which targets the WalRefrenceTableName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalRefrenceTableName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalRefrenceTableName);}}
		/// <summary>Returns a new IEntityField object which targets the WalShortCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalShortCode);}}
		/// <summary>Returns a new IEntityField object which targets the WalSortIndex field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalSortIndex);}}
		/// <summary>Returns a new IEntityField object which targets the WalUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WalUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkflowAttributeLookupFieldIndex.WalUpdatedOn);}}
	}
}
