namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Typed accessors for the training needs resultset per pool. Column names here use the Crw
	/// prefix, such as CrwId and CrwSurname, while the data quality resultset uses CrewId and
	/// SurName. Code that maps both resultsets must pair these names by hand.
	/// </summary>
	public class ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFields
	{
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.CrwId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.CrwForeName); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.CrwSurname); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduleTrainingDate
		{
			// The scheduled training date and the raised-on date are separate columns, so sorting
			// or filtering on one does not use the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.ScheduleTrainingDate); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MandatoryRequirement
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.MandatoryRequirement); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RaisedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.RaisedOn); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CourseDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.CourseDescription); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewLock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.IsCrewLock); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidationStatusId
		{
			// The validation status id, description and colour code come back as three columns of
			// one row, so a filter on the id still leaves the text and colour available for
			// display.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.ValidationStatusId); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidationStatusDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.ValidationStatusDescription); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValidationStatusColorCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.ValidationStatusColorCode); }
		}
		/// <summary>All defined fields in this resultset. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrainingNeedsStatus
		{
			// TrainingNeedsStatus is a column separate from the three validation status columns,
			// and a filter on one does not involve the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.TrainingNeedsStatus); }
		}
	}
}
