namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetAuditLogModuleEntity and its related entities.
	/// </summary>
	public class BudgetAuditLogModuleFields
	{
		#region Class Property Declarations
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamCreatedBy field object which is mapped onto the BamCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamCreatedBy))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamCreatedOn field object which is mapped onto the BamCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamCreatedOn))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamDescription field object which is mapped onto the BamDescription field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamDescription))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamId field object which is mapped onto the BamId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamId))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamUpdatedBy field object which is mapped onto the BamUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamUpdatedBy))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.BamUpdatedOn field object which is mapped onto the BamUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.BamUpdatedOn))); } }
		/// <summary>Gets the BudgetAuditLogModuleFieldIndex.Rowguid field object which is mapped onto the RowGuid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogModuleFieldIndex.Rowguid))); } }
		#endregion
	}
}
