using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchasingTrackerEntity</summary>
	public class PurchasingTrackerFields
	{
		/// <summary>Creates a new PurchasingTrackerEntity.CmpId field instance</summary>
		public static EntityField2 CmpId
		{
			// Every property here casts the factory result to EntityField2, the field type used by
			// the adapter-based query classes.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchasingTrackerFieldIndex.CmpId))); }
		}
		
		/// <summary>Creates a new PurchasingTrackerEntity.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchasingTrackerFieldIndex.DepId))); }
		}
		
		/// <summary>Creates a new PurchasingTrackerEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchasingTrackerFieldIndex.Rowguid))); }
		}
		
		/// <summary>Creates a new PurchasingTrackerEntity.TraEmail field instance</summary>
		public static EntityField2 TraEmail
		{
			// A new instance is made on each read, so predicates built from it do not share state
			// with other predicates.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchasingTrackerFieldIndex.TraEmail))); }
		}
	}
}
