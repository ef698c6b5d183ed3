/*
 * Hands out the columns of InvoiceReasonCategoryEntity as static EntityField2 properties. Each
 * property forwards one InvoiceReasonCategoryFieldIndex member to EntityFieldFactory.Create and
 * casts what comes back. Every column except Rowguid carries the Irc prefix, and the property
 * names mirror the enum member names one to one. No instance or shared state is involved.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceReasonCategoryEntity</summary>
	public class InvoiceReasonCategoryFields
	{
		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcCreatedBy
		{
			// The cast runs on every read, so a non-EntityField2 result from the factory surfaces
			// here as InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcCreatedBy);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcCreatedOn);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcId
		{
			// IrcId is fetched exactly like every other column; nothing in this class marks which
			// column is the key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcId);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcIsActive
		{
			// Returns the field object rather than a flag value. To select only active categories,
			// the caller must build a predicate from this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcIsActive);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcName
		{
			// The property and the IrcName enum member must stay paired, since a mismatched member
			// would return another column's field without any error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcName);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcUpdatedBy);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.IrcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcUpdatedOn
		{
			// No result is cached, so each reference in a query costs one factory call.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.IrcUpdatedOn);; }
		}

		/// <summary>Creates a new InvoiceReasonCategoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Resolved through InvoiceReasonCategoryFieldIndex, so it targets this entity's
			// Rowguid and not the one on any other helper class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceReasonCategoryFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoiceReasonCategoryFields()
		{
		}
	}
}
