namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity BudgetAuditLogEntity and its related entities.
	/// </summary>
	public class BudgetAuditLogFields
	{
		#region Class Property Declarations
		/// <summary>Gets the BudgetAuditLogFieldIndex.BaeId field object which is mapped onto the BaeId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaeId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BaeId))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaAction field object which is mapped onto the BbaAction field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaAction { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaAction))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaCreatedBy field object which is mapped onto the BbaCreatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaCreatedBy))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaCreatedOn field object which is mapped onto the BbaCreatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaCreatedOn))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaDescription field object which is mapped onto the BbaDescription field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaDescription))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaId field object which is mapped onto the BbaId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaId))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaIdentifier field object which is mapped onto the BbaIdentifier field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaIdentifier))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaLocalDateTime field object which is mapped onto the BbaLocalDateTime field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaLocalDateTime { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaLocalDateTime))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaUpdatedBy field object which is mapped onto the BbaUpdatedBy field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaUpdatedBy))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaUpdatedOn field object which is mapped onto the BbaUpdatedOn field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaUpdatedOn))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BbaUtcdateTime field object which is mapped onto the BbaUtcdateTime field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BbaUtcdateTime { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BbaUtcdateTime))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BidId field object which is mapped onto the BidId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BidId))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.BudId field object which is mapped onto the BudId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.BudId))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.RoleIdentifier field object which is mapped onto the RoleIdentifier field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.RoleIdentifier))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.Rowguid field object which is mapped onto the Rowguid field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.Rowguid))); } }
		/// <summary>Gets the BudgetAuditLogFieldIndex.UsrId field object which is mapped onto the UsrId field in the database. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetAuditLogFieldIndex.UsrId))); } }
		#endregion
	}
}
