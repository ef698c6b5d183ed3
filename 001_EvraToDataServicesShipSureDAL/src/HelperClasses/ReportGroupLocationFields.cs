namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportGroupLocationEntity</summary>
	public class ReportGroupLocationFields
	{
		/// <summary>Creates a new ReportGroupLocationEntity.RglId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RglId
		{
			// The index passed here decides the column; copying this line for a new member without
			// changing the index would point at RglId again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.RglId); }
		}
		
		/// <summary>Creates a new ReportGroupLocationEntity.RglUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RglUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.RglUpdatedBy); }
		}

		/// <summary>Creates a new ReportGroupLocationEntity.RglUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RglUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.RglUpdatedOn); }
		}
		
		/// <summary>Creates a new ReportGroupLocationEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.Rowguid); }
		}
		
		/// <summary>Creates a new ReportGroupLocationEntity.RpgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RpgId
		{
			// This RpgId comes from ReportGroupLocationFieldIndex and so describes the location
			// entity's column, not the group entity's.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.RpgId); }
		}
		
		/// <summary>Creates a new ReportGroupLocationEntity.SitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// Each read calls the factory, so hold one instance if the same field is used twice in
			// a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportGroupLocationFieldIndex.SitId); }
		}
	}
}
