/*
 * Offers static EntityField2 accessors for the columns of the SeaWasteDischargeType entity, for
 * building LLBLGen filters, sorts and projections. Each getter sends one
 * SeaWasteDischargeTypeFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. The getters keep no state, do not depend on one another and can be read in any
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Every member is static, so the class is used through its name and an instance offers
	/// nothing.
	/// </summary>
	public class SeaWasteDischargeTypeFields
	{
		/// <summary>
		/// Reading SeaWasteDischargeTypeFields.EalIdGroup passes
		/// SeaWasteDischargeTypeFieldIndex.EalIdGroup to Create and returns the cast result; no
		/// other input or state is involved.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdGroup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.EalIdGroup);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.Rowguid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtCreatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtCreatedOn);}}
		/// <summary>
		/// WdtDeleted is a plain field here. Nothing in this class excludes rows by it, so a query
		/// that should skip such rows must add its own predicate on this field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtDescription);}}
		/// <summary>
		/// WdtId here comes from SeaWasteDischargeTypeFieldIndex. The WdtId properties in the two
		/// SeaRuleRegionWasteDischarge classes use their own enums and refer to their own entities.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtTitle);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtUpdatedBy);}}
		/// <summary>
		/// Renaming the WdtUpdatedOn enum member stops this getter from compiling.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WdtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.SeaWasteDischargeTypeFieldIndex.WdtUpdatedOn);}}
	}
}
