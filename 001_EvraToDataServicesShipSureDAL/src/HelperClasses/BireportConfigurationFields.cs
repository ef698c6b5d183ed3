namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BireportConfigurationEntity and its related entities.
	/// </summary>
	public class BireportConfigurationFields
	{
		#region Class Property Declarations
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcCategory field object which is mapped onto the BrcCategory field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcCategory { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcCategory))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcCreatedBy field object which is mapped onto the BrcCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcCreatedBy))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcCreatedOn field object which is mapped onto the BrcCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcCreatedOn))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcDashboardId field object which is mapped onto the BrcDashboardId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcDashboardId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcDashboardId))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcId field object which is mapped onto the BrcId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcId))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcIsDeleted field object which is mapped onto the BrcIsDeleted field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcIsDeleted { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcIsDeleted))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcIsPowerBiReport field object which is mapped onto the BrcIsPowerBiReport field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcIsPowerBiReport { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcIsPowerBiReport))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcOrdering field object which is mapped onto the BrcOrdering field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcOrdering { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcOrdering))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcParamName1 field object which is mapped onto the BrcParamName1 field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcParamName1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcParamName1))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcParamName2 field object which is mapped onto the BrcParamName2 field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcParamName2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcParamName2))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcParamName3 field object which is mapped onto the BrcParamName3 field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcParamName3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcParamName3))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcParamName4 field object which is mapped onto the BrcParamName4 field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcParamName4 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcParamName4))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcReportId field object which is mapped onto the BrcReportId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcReportId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcReportId))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcReportTitle field object which is mapped onto the BrcReportTitle field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcReportTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcReportTitle))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcTemplate field object which is mapped onto the BrcTemplate field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcTemplate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcTemplate))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcUpdatedBy field object which is mapped onto the BrcUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcUpdatedBy))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcUpdatedOn field object which is mapped onto the BrcUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcUpdatedOn))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcUrl field object which is mapped onto the BrcUrl field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcUrl { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcUrl))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.BrcWorkspaceId field object which is mapped onto the BrcWorkspaceId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrcWorkspaceId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.BrcWorkspaceId))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.ControlId field object which is mapped onto the ControlId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ControlId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.ControlId))); } }
		/// <summary>Gets the BireportConfigurationFieldIndex.Rowguid field object which is mapped onto the Rowguid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BireportConfigurationFieldIndex.Rowguid))); } }
		#endregion
	}
}
