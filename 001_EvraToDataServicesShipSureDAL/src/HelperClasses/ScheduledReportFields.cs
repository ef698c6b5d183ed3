namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScheduledReportEntity and its subtypes.</summary>
	public class ScheduledReportFields
	{
		/// <summary>Creates a new ScheduledReportFields.Rowguid Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// As in the other field classes, each read asks EntityFieldFactory for the field
			// matching the ScheduledReportFieldIndex member. The property name carries no mapping
			// of its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ScheduledReportFields.RptId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RptId); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrDescription Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrDescription); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrEmailRecipients Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrEmailRecipients
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrEmailRecipients); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrId Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrId
		{
			// RsrId and RptId are separate fields; filters on one schedule and on one report must
			// not swap them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrId); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrLastRunDate Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrLastRunDate
		{
			// The three RsrLastRun fields together describe the most recent run. A query on run
			// results usually reads them side by side.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrLastRunDate); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrLastRunException Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrLastRunException
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrLastRunException); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrLastRunSuccess Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrLastRunSuccess
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrLastRunSuccess); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrParameters Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrParameters
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrParameters); }
		}

		/// <summary>Creates a new ScheduledReportFields.RsrReportFormat Field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RsrReportFormat
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ScheduledReportFieldIndex.RsrReportFormat); }
		}
	}
}
