using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PURCHCompanyCreditDaysDiscountEntity</summary>
	public class PURCHCompanyCreditDaysDiscountFields
	{
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Each getter returns a new field from the factory, so changes to the result stay
			// inside the query that made it.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.CmpId))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddCreatedBy field instance</summary>
		public static EntityField2 PddCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedBy))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddCreatedOn field instance</summary>
		public static EntityField2 PddCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddCreatedOn))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddDays field instance</summary>
		public static EntityField2 PddDays
		{
			// PddDays and PddDiscount are separate columns, so a query matching both needs a
			// predicate on each.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddDays))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddDiscount field instance</summary>
		public static EntityField2 PddDiscount
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddDiscount))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddId field instance</summary>
		public static EntityField2 PddId
		{
			// PddId is also exposed by PURCHCompanyDiscountOfficeLinkFields, which lets discount
			// rows be joined to their office links.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddId))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddIsDeleted field instance</summary>
		public static EntityField2 PddIsDeleted
		{
			// PddIsDeleted is a plain column, so excluding deleted rows needs an explicit filter.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddIsDeleted))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddUpdatedBy field instance</summary>
		public static EntityField2 PddUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedBy))); }
		}
		
		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.PddUpdatedOn field instance</summary>
		public static EntityField2 PddUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.PddUpdatedOn))); }
		}

		/// <summary>Creates a new PURCHCompanyCreditDaysDiscountEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The property name must match its FieldIndex member, because the factory looks the
			// column up only by that index.
			get { return ((EntityField2)(EntityFieldFactory.Create(PURCHCompanyCreditDaysDiscountFieldIndex.Rowguid))); }
		}
	}
}
