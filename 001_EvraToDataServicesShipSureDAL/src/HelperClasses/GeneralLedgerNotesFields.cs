namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GeneralLedgerNotesEntity</summary>
	public class GeneralLedgerNotesFields
	{
		/// <summary>Creates a new GeneralLedgerNotesFields Instance</summary>
		public GeneralLedgerNotesFields()
		{
		}

		/// <summary>Gets the Field instance which points to the CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.CoyId))); } }
		/// <summary>Gets the Field instance which points to the GltVoucher field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GltVoucher { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.GltVoucher))); } }
		/// <summary>Gets the Field instance which points to the LgnCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnCreatedBy))); } }
		/// <summary>Gets the Field instance which points to the LgnCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnCreatedOn))); } }
		/// <summary>Gets the Field instance which points to the LgnId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnId))); } }
		/// <summary>Gets the Field instance which points to the LgnNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnNotes))); } }
		/// <summary>Gets the Field instance which points to the LgnUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnUpdatedBy))); } }
		/// <summary>Gets the Field instance which points to the LgnUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LgnUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.LgnUpdatedOn))); } }
		/// <summary>Gets the Field instance which points to the RoleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.RoleIdentifier))); } }
		/// <summary>Gets the Field instance which points to the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(GeneralLedgerNotesFieldIndex.Rowguid))); } }
	}
}
