namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkFlowActivityEntity</summary>
	public class WorkFlowActivityFields
	{
		/// <summary>Returns a new IEntityField object which targets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField object which targets the WalIdStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WalIdStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WalIdStatus);}}
		/// <summary>Returns a new IEntityField object which targets the WfaCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaCreatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WfaCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaCreatedOn);}}
		/// <summary>Returns a new IEntityField object which targets the WfaDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaDeleted);}}
		/// <summary>Returns a new IEntityField object which targets the WfaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaId);}}
		/// <summary>Returns a new IEntityField object which targets the WfaPriority field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaPriority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaPriority);}}
		/// <summary>Returns a new IEntityField object which targets the WfaRoleId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaRoleId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaRoleId);}}
		/// <summary>Returns a new IEntityField object which targets the WfaStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaStatusId);}}
		/// <summary>Returns a new IEntityField object which targets the WfaUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which targets the WfaUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfaUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which targets the WfdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WfdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkFlowActivityFieldIndex.WfdId);}}
	}
}
