namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CrewAppraisalTemplateEntity and all it's subtypes and related entities.
	/// </summary>
	public class CrewAppraisalTemplateFields
	{
		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtpActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpActive
		{
			// Each read returns a newly created field, so changes a caller makes to it do not
			// carry over to later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtpActive)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtpDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtpDesc)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpId
		{
			// This field is resolved through CrewAppraisalTemplateFieldIndex, and it is a separate
			// field from the AtpId on the appraisal and result helpers.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtpId)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtpUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtpUpdatedBy)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtpUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtpUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtpUpdatedOn)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.AtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AtyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.AtyId)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// This RnkId is separate from CrewAppraisalFields.RnkId. A predicate built from one
			// will not match columns of the other table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.RnkId)); }
		}

		/// <summary>Creates a new CrewAppraisalTemplateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewAppraisalTemplateFieldIndex.Rowguid)); }
		}
	}
}
