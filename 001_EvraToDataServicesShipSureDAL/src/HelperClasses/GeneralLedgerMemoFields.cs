namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerMemoEntity</summary>
	public class GeneralLedgerMemoFields
	{
		/// <summary>Creates a new GeneralLedgerMemoFields Instance</summary>
		public GeneralLedgerMemoFields()
		{
		}

		/// <summary>Gets the Field instance which points to the CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.CoyId))); } }
		/// <summary>Gets the Field instance which points to the GlmDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmDate))); } }
		/// <summary>Gets the Field instance which points to the GlmFrom field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmFrom { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmFrom))); } }
		/// <summary>Gets the Field instance which points to the GlmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmId))); } }
		/// <summary>Gets the Field instance which points to the GlmMessage field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmMessage { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmMessage))); } }
		/// <summary>Gets the Field instance which points to the GlmReplyRequested field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmReplyRequested { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmReplyRequested))); } }
		/// <summary>Gets the Field instance which points to the GlmTitle field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmTitle))); } }
		/// <summary>Gets the Field instance which points to the GlmTo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmTo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmTo))); } }
		/// <summary>Gets the Field instance which points to the GlmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmUpdatedBy))); } }
		/// <summary>Gets the Field instance which points to the GlmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GlmUpdatedOn))); } }
		/// <summary>Gets the Field instance which points to the GltVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.GltVoucher))); } }
		/// <summary>Gets the Field instance which points to the MntId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MntId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.MntId))); } }
		/// <summary>Gets the Field instance which points to the RoleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.RoleIdentifier))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerMemoFieldIndex.Rowguid))); } }
	}
}
