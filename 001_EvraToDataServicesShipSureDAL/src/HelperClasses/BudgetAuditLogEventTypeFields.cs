namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetAuditLogEventTypeEntity and its related entities.
	/// </summary>
	public class BudgetAuditLogEventTypeFields
	{
		#region Class Property Declarations
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeCreatedBy field object which is mapped onto the BaeCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeCreatedBy))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeCreatedOn field object which is mapped onto the BaeCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeCreatedOn))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeId field object which is mapped onto the BaeId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeId))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeName field object which is mapped onto the BaeName field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeName))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeUpdatedBy field object which is mapped onto the BaeUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeUpdatedBy))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BaeUpdatedOn field object which is mapped onto the BaeUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BaeUpdatedOn))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.BamId field object which is mapped onto the BamId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BamId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.BamId))); } }
		/// <summary>Gets the BudgetAuditLogEventTypeFieldIndex.Rowguid field object which is mapped onto the rowguid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogEventTypeFieldIndex.Rowguid))); } }
		#endregion
	}
}
