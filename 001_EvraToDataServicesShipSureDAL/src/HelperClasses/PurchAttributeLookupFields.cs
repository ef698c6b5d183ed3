using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchAttributeLookupEntity</summary>
	public class PurchAttributeLookupFields
	{
		/// <summary>Creates a new PurchAttributeLookupEntity.PatActive field instance</summary>
		public static EntityField2 PatActive
		{
			// Each getter builds a fresh field from its index, so setting an alias or expression
			// on the result affects only that one query.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatActive))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatCreatedBy field instance</summary>
		public static EntityField2 PatCreatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatCreatedBy))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatCreatedOn field instance</summary>
		public static EntityField2 PatCreatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatCreatedOn))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatDescription field instance</summary>
		public static EntityField2 PatDescription
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatDescription))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatId field instance</summary>
		public static EntityField2 PatId
		{
			// Renaming or reordering members in PurchAttributeLookupFieldIndex changes which
			// column each property here resolves to.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatId))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatLookupCode field instance</summary>
		public static EntityField2 PatLookupCode
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatLookupCode))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatName field instance</summary>
		public static EntityField2 PatName
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatName))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatSortOrder field instance</summary>
		public static EntityField2 PatSortOrder
		{
			// Sorting on PatSortOrder gives the stored ordering, and adding PatId as a second sort
			// key keeps ties in a fixed order.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatSortOrder))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatUpdatedBy field instance</summary>
		public static EntityField2 PatUpdatedBy
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatUpdatedBy))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.PatUpdatedOn field instance</summary>
		public static EntityField2 PatUpdatedOn
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.PatUpdatedOn))); }
		}
		
		/// <summary>Creates a new PurchAttributeLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is present in every field class shown, so joins or lookups by it follow the
			// same pattern across these records.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchAttributeLookupFieldIndex.Rowguid))); }
		}
	}
}
