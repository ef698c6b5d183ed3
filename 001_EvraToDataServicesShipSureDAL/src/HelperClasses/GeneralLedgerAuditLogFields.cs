namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerAuditLogEntity</summary>
	public class GeneralLedgerAuditLogFields
	{
		/// <summary>Creates a new GeneralLedgerAuditLogFields Instance</summary>
		public GeneralLedgerAuditLogFields()
		{
		}

		/// <summary>Gets the Field instance which points to the CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.CoyId))); } }
		/// <summary>Gets the Field instance which points to the GltVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.GltVoucher))); } }
		/// <summary>Gets the Field instance which points to the LatId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LatId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LatId))); } }
		/// <summary>Gets the Field instance which points to the LglDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LglDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LglDescription))); } }
		/// <summary>Gets the Field instance which points to the LglId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LglId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LglId))); } }
		/// <summary>Gets the Field instance which points to the LglUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LglUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LglUpdatedBy))); } }
		/// <summary>Gets the Field instance which points to the LglUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LglUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LglUpdatedOn))); } }
		/// <summary>Gets the Field instance which points to the LglUpdatedUtc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LglUpdatedUtc { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.LglUpdatedUtc))); } }
		/// <summary>Gets the Field instance which points to the RoleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.RoleIdentifier))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerAuditLogFieldIndex.Rowguid))); } }
	}
}
