namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportSetupEntity</summary>
	public class ReportSetupFields
	{
		/// <summary>Creates a new ReportSetupEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
		{
			// Each getter calls the factory with a ReportSetupFieldIndex member; the property name
			// and index member stay aligned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.CmpId); }
		}
		
		/// <summary>Creates a new ReportSetupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ReportSetupEntity.RptFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptFileName
		{
			// The index decides the column, so passing the wrong member yields a field for the
			// wrong column with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.RptFileName); }
		}

		/// <summary>Creates a new ReportSetupEntity.RptsetupId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptsetupId
		{
			// Each read creates a field through a new factory call, so repeated reads in a loop
			// repeat that work.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.RptsetupId); }
		}

		/// <summary>Creates a new ReportSetupEntity.RptsetupUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptsetupUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.RptsetupUpdatedBy); }
		}
		
		/// <summary>Creates a new ReportSetupEntity.RptsetupUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptsetupUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.RptsetupUpdatedOn); }
		}

		/// <summary>Creates a new ReportSetupEntity.RptType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.RptType); }
		}

		/// <summary>Creates a new ReportSetupEntity.UserEmail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserEmail
		{
			// A comparison on this field is evaluated in the database, so case handling follows
			// the column's collation.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportSetupFieldIndex.UserEmail); }
		}
	}
}
