using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportEntity</summary>
	public class ReportFields
	{
		/// <summary>Creates a new ReportEntity.CrcId field instance</summary>
		public static EntityField2 CrcId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.CrcId);
		/// <summary>Creates a new ReportEntity.NavigationModuleName field instance</summary>
		public static EntityField2 NavigationModuleName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.NavigationModuleName);
		/// <summary>Creates a new ReportEntity.NavigationParameterJson field instance</summary>
		public static EntityField2 NavigationParameterJson => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.NavigationParameterJson);
		/// <summary>Creates a new ReportEntity.NavigationViewName field instance</summary>
		public static EntityField2 NavigationViewName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.NavigationViewName);
		/// <summary>Creates a new ReportEntity.RatId field instance</summary>
		public static EntityField2 RatId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RatId);
		/// <summary>Creates a new ReportEntity.RetId field instance</summary>
		public static EntityField2 RetId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RetId);
		/// <summary>Creates a new ReportEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.Rowguid);
		/// <summary>Creates a new ReportEntity.RpgId field instance</summary>
		public static EntityField2 RpgId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RpgId);
		/// <summary>Creates a new ReportEntity.RptAttribute field instance</summary>
		public static EntityField2 RptAttribute => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptAttribute);
		/// <summary>Creates a new ReportEntity.RptComponent field instance</summary>
		public static EntityField2 RptComponent => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptComponent);
		/// <summary>Creates a new ReportEntity.RptContextual field instance</summary>
		public static EntityField2 RptContextual => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptContextual);
		/// <summary>Creates a new ReportEntity.RptContract field instance</summary>
		public static EntityField2 RptContract => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptContract);
		/// <summary>Creates a new ReportEntity.RptDeleted field instance</summary>
		public static EntityField2 RptDeleted => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptDeleted);
		/// <summary>Creates a new ReportEntity.RptDescription field instance</summary>
		public static EntityField2 RptDescription => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptDescription);
		/// <summary>Creates a new ReportEntity.RptDisplayProfile field instance</summary>
		public static EntityField2 RptDisplayProfile => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptDisplayProfile);
		/// <summary>Creates a new ReportEntity.RptFileName field instance</summary>
		public static EntityField2 RptFileName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptFileName);
		/// <summary>Creates a new ReportEntity.RptForceParamDisplay field instance</summary>
		public static EntityField2 RptForceParamDisplay => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptForceParamDisplay);
		/// <summary>Creates a new ReportEntity.RptFriendlyId field instance</summary>
		public static EntityField2 RptFriendlyId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptFriendlyId);
		/// <summary>Creates a new ReportEntity.RptId field instance</summary>
		public static EntityField2 RptId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptId);
		/// <summary>Creates a new ReportEntity.RptName field instance</summary>
		public static EntityField2 RptName => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptName);
		/// <summary>Creates a new ReportEntity.RptSpname field instance</summary>
		public static EntityField2 RptSpname => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptSpname);
		/// <summary>Creates a new ReportEntity.RptUpdatedBy field instance</summary>
		public static EntityField2 RptUpdatedBy => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptUpdatedBy);
		/// <summary>Creates a new ReportEntity.RptUpdatedOn field instance</summary>
		public static EntityField2 RptUpdatedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RptUpdatedOn);
		/// <summary>Creates a new ReportEntity.RtyId field instance</summary>
		public static EntityField2 RtyId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.RtyId);
		/// <summary>Creates a new ReportEntity.Tags field instance</summary>
		public static EntityField2 Tags => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ReportFieldIndex.Tags);
	}
}
