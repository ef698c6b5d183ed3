namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkFlowDetailEntity</summary>
	public class WorkFlowDetailFields
	{
		/// <summary>Returns a new IEntityField object which targets the ModuleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.ModuleIdentifier);}}
		/// <summary>Returns a new IEntityField object which targets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField object which targets the WalIdTemplate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalIdTemplate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WalIdTemplate);}}
		/// <summary>Returns a new IEntityField object which targets the WalIdWorkflowModule field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalIdWorkflowModule { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WalIdWorkflowModule);}}
		/// <summary>Returns a new IEntityField object which targets the WfdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdCreatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WfdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdCreatedOn);}}
		/// <summary>Returns a new IEntityField object which targets the WfdDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdDeleted);}}
		/// <summary>Returns a new IEntityField object which targets the WfdDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdDescription);}}
		/// <summary>Returns a new IEntityField object which targets the WfdFunctionality field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdFunctionality { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdFunctionality);}}
		/// <summary>Returns a new IEntityField object which targets the WfdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdId);}}
		/// <summary>Returns a new IEntityField object which targets the WfdParameter1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdParameter1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdParameter1);}}
		/// <summary>Returns a new IEntityField object which targets the WfdParameter2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdParameter2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdParameter2);}}
		/// <summary>Returns a new IEntityField object which targets the WfdTitle field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdTitle);}}
		/// <summary>Returns a new IEntityField object which targets the WfdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WfdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowDetailFieldIndex.WfdUpdatedOn);}}
	}
}
