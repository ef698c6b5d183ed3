namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RptReportUploadLogEntity and its subtypes.</summary>
	public class RptReportUploadLogFields
	{
		/// <summary>Creates a new RptReportUploadLogFields.CreatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			// Every property calls the factory again on each read, so code that needs one field
			// object in several places should hold it in a local. The explicit cast throws
			// InvalidCastException if the factory ever returns something that is not an
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.CreatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.CreatedOn); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.ErrorDetails Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorDetails
		{
			// The field is picked by the RptReportUploadLogFieldIndex member, not by the property
			// name. Renaming the property leaves the mapped column as it is, and changing the
			// index member silently points the property at another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.ErrorDetails); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.IsSuccess Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSuccess
		{
			// Filters on the outcome of an upload should use this field; ErrorDetails sits beside
			// it in the same entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.IsSuccess); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.ReportLocation Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReportLocation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.ReportLocation); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.Rowguid Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every field class here. Queries that join two of these entities
			// must name the class explicitly so the right table's Rowguid is used.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.RptId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.RptId); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.RptName Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.RptName); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.RulId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RulId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.RulId); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.UpdatedBy Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.UpdatedBy); }
		}

		/// <summary>Creates a new RptReportUploadLogFields.UpdatedOn Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RptReportUploadLogFieldIndex.UpdatedOn); }
		}
	}
}
