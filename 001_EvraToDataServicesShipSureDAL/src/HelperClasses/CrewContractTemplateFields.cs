namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractTemplateEntity</summary>
	public class CrewContractTemplateFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.Rowguid)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpCancelled { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpCancelled)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpCreatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpCreatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpDesc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpDesc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpDesc)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpFilename field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpFilename { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpFilename)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpSequence field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpSequence { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpSequence)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpType)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractTemplateFieldIndex.TmpUsesDynamicSignaturePosition field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmpUsesDynamicSignaturePosition { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractTemplateFieldIndex.TmpUsesDynamicSignaturePosition)))); } }
		#endregion
	}
}
