namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAppraisalResultEntity and all it's subtypes and related entities.
	/// </summary>
	public class CrewAppraisalResultFields
	{
		/// <summary>Creates a new CrewAppraisalResultEntity.AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			// This AppId comes from CrewAppraisalResultFieldIndex and is not the same field as
			// CrewAppraisalFields.AppId. Joining the two tables needs one of each.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.AppId)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ApqId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApqId
		{
			// This field is resolved through the result index, not the question index. The ApqId
			// on CrewAppraisalQuestionFields refers to the other table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ApqId)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsCancelled)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsComments
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsComments)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsId)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsTraining field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsTraining
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsTraining)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsUpdatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.ArsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ArsUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.ArsUpdatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.AtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpId
		{
			// The matching AtpId properties on the appraisal and template helpers are built from
			// their own indexes. Take each side of a join from its own class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.AtpId)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.CarId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarId
		{
			// The cast fails at run time with InvalidCastException if the factory returns a field
			// that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.CarId)); }
		}

		/// <summary>Creates a new CrewAppraisalResultEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access calls the factory again, so every caller gets its own instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalResultFieldIndex.Rowguid)); }
		}
	}
}
