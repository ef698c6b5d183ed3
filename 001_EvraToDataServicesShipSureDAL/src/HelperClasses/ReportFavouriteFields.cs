namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportFavouriteEntity</summary>
	public class ReportFavouriteFields
	{
		/// <summary>Creates a new ReportFavouriteEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The index must come from ReportFavouriteFieldIndex; an index from another entity's
			// enum will not compile without a cast and should not be forced.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFavouriteFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new ReportFavouriteEntity.RpmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFavouriteFieldIndex.RpmUpdatedBy); }
		}
		
		/// <summary>Creates a new ReportFavouriteEntity.RpmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFavouriteFieldIndex.RpmUpdatedOn); }
		}

		/// <summary>Creates a new ReportFavouriteEntity.RptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RptId
		{
			// RptId here belongs to ReportFavouriteEntity, so in a join it is a separate field
			// from the RptId getters of the parameter and audit log classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFavouriteFieldIndex.RptId); }
		}

		/// <summary>Creates a new ReportFavouriteEntity.UsrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// Every read calls the factory, so repeated use inside a loop creates work each time;
			// hold one instance if that matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFavouriteFieldIndex.UsrId); }
		}
	}
}
