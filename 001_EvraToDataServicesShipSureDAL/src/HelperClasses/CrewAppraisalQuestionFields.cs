namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAppraisalQuestionEntity and all it's subtypes and related entities.
	/// </summary>
	public class CrewAppraisalQuestionFields
	{
		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqActive
		{
			// Each read makes a fresh field from the factory, so per-query changes such as aliases
			// stay local to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqActive)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqDesc)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqId
		{
			// CrewAppraisalResultFields has its own ApqId built from a different index. Use this
			// one only for columns of CrewAppraisalQuestionEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqId)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqShortDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqShortDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqShortDesc)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqUpdatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.ApqUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.ApqUpdatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalQuestionEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is resolved through CrewAppraisalQuestionFieldIndex, and it is distinct
			// from the identically named fields on the other helper classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalQuestionFieldIndex.Rowguid)); }
		}
	}
}
