/*
 * Exposes each ChaseSetting column as a static EntityField2 property, so query code can name a
 * field for predicates, sorting or projections without holding an entity. Every getter hands its
 * ChaseSettingFieldIndex member to EntityFieldFactory.Create and casts the returned value to
 * EntityField2. No field stores a result, so each read goes through the factory again. The class
 * keeps no shared state and needs no order of calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Holds static properties only, so there is nothing to construct. Each property is bound to
	/// one ChaseSettingFieldIndex member, and a property added here compiles only if its index
	/// member exists.
	/// </summary>
	public class ChaseSettingFields
	{
		/// <summary>
		/// The getter uses a direct cast rather than as, so a factory result of any other field
		/// type makes it throw InvalidCastException instead of returning null. The same holds for
		/// every property below.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsActive); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsChaseBuffer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsChaseBuffer); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsCreatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsCreatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsEnquiry { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsEnquiry); } }
		/// <summary>
		/// The enquiry group has three members: Days, From and To. The freight, invoice and order
		/// groups below have only Days and From, so there is no ChsFreightTo, ChsInvoiceTo or
		/// ChsOrderTo to query.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsEnquiryDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsEnquiryDays); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsEnquiryFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsEnquiryFrom); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsEnquiryTo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsEnquiryTo); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsFreight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsFreight); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsFreightDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsFreightDays); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsFreightFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsFreightFrom); } }
		/// <summary>
		/// Reading ChsInvoice and then ChsInvoiceDays makes two separate factory calls with two
		/// different index members. Nothing links the two results beyond those members.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsInvoice { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsInvoice); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsInvoiceDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsInvoiceDays); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsInvoiceFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsInvoiceFrom); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsNote { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsNote); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsOmnidocs { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsOmnidocs); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsOrder); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsOrderDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsOrderDays); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsOrderFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsOrderFrom); } }
		/// <summary>
		/// ChsUpdatedBy and ChsUpdatedOn, like ChsCreatedBy and ChsCreatedOn above, are field
		/// references only. Nothing in this class fills or checks them when a row is saved.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsUpdatedBy); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsUpdatedOn); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChsVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.ChsVessel); } }
		/// <summary>
		/// CmpId and CmpName come from ChaseSettingFieldIndex, so they name this entity's columns.
		/// ContractSupplierFields.CmpId is built from another index enum and refers to a different
		/// entity's column, despite the same name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.CmpId); } }
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ChaseSettingFieldIndex.CmpName); } }
	}
}
