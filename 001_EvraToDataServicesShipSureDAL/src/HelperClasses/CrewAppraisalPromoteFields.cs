namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAppraisalPromoteEntity and all it's subtypes and related entities.
	/// </summary>
	public class CrewAppraisalPromoteFields
	{
		/// <summary>Creates a new CrewAppraisalPromoteEntity.ApmDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmDesc
		{
			// Each access creates a new field through the factory, so setting an alias on the
			// result does not affect other callers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.ApmDesc)); }
		}

		/// <summary>Creates a new CrewAppraisalPromoteEntity.ApmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmId
		{
			// The same name exists on CrewAppraisalFields, but that version uses a different index
			// enum. Choose the class of the table you mean when building joins.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.ApmId)); }
		}

		/// <summary>Creates a new CrewAppraisalPromoteEntity.ApmShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.ApmShortCode)); }
		}

		/// <summary>Creates a new CrewAppraisalPromoteEntity.ApmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.ApmUpdatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalPromoteEntity.ApmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.ApmUpdatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalPromoteEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is resolved through CrewAppraisalPromoteFieldIndex and is unrelated to
			// the Rowguid properties of the other helper classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalPromoteFieldIndex.Rowguid)); }
		}
	}
}
