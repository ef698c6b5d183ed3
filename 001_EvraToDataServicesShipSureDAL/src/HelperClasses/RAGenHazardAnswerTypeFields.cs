namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RAGenHazardAnswerTypeEntity and its subtypes.</summary>
	public class RAGenHazardAnswerTypeFields
	{
		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtCancelled Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtCancelled
		{
			// RhtCancelled is stored on the row. Queries that should skip cancelled answer types
			// have to filter on it themselves.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtCancelled); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtCreatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtCreatedBy); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtCreatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtCreatedOn); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtId); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtRiskApplicable Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtRiskApplicable
		{
			// RhtRiskApplicable, RhtType and RhtValue are separate columns, each reached through
			// its own RAGenHazardAnswerTypeFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtRiskApplicable); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtType Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtType); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtUpdatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtUpdatedBy); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtUpdatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtUpdatedOn); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.RhtValue Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RhtValue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.RhtValue); }
		}

		/// <summary>Creates a new RAGenHazardAnswerTypeFields.Rowguid Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RAGenHazardAnswerTypeFieldIndex.Rowguid); }
		}
	}
}
