namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>General fields helper which can be used to obtain an EntityField2 instance for a fieldname without using a hard coded string. Using this class ensures that when a field is renamed, the code doesn't have to be changed.<br/><br/></summary>
	public class BudgetVesselFlagFields
	{
		/// <summary>Person created the record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfCreatedBy);}}
		/// <summary>Date and time of record creation</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfCreatedOn);}}
		/// <summary>Primary key</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfId);}}
		/// <summary>True if this is an active record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfIsActive);}}
		/// <summary>Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfName);}}
		/// <summary>Sort order (int)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfSortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfSortOrder);}}
		/// <summary>Date and time of last update of record</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfUpdatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfUpdatedDate);}}
		/// <summary>
		/// This class exposes both BvfUpdatedDate and BvfUpdatedOn, and each maps to its own
		/// BudgetVesselFlagFieldIndex member. Choose the one a query or sort actually needs, and do
		/// not treat them as interchangeable when filtering on last-update time. If you rename or
		/// remove either one, change the matching index member in the same step. Otherwise this
		/// getter stops compiling, which is how the helper catches renames. The cast assumes the
		/// factory returns an EntityField2. Any other type throws InvalidCastException when the
		/// property is first read, not at build time.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvfUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.BvfUpdatedOn);}}
		/// <summary>system generated unique value</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetVesselFlagFieldIndex.Rowguid);}}
	}
}
