/*
 * Exposes each column of the seafarer notification category entity as a static LLBLGen Pro
 * EntityField2. Each field is built on demand by passing the matching
 * CRWSeafarerNotificationCategoryFieldIndex value to EntityFieldFactory.Create and casting the
 * result. The class keeps no state, so every property read calls the factory again, and there is
 * no required call order.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWSeafarerNotificationCategoryEntity</summary>
	public class CRWSeafarerNotificationCategoryFields
	{
		/// <summary>CreateRowguid</summary>
		public static EntityField2 Rowguid
		{
			// The direct cast throws InvalidCastException if the factory returns a field that is
			// not an EntityField2. Every property below follows this same one-expression pattern.
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.Rowguid);}
		}
				
		/// <summary>CreateSncCreatedBy</summary>
		public static EntityField2 SncCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncCreatedBy);}
		}
				
		/// <summary>CreateSncCreatedOn</summary>
		public static EntityField2 SncCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncCreatedOn);}
		}
				
		/// <summary>CreateSncDescription</summary>
		public static EntityField2 SncDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncDescription);}
		}
				
		/// <summary>CreateSncId</summary>
		public static EntityField2 SncId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncId);}
		}
				
		/// <summary>CreateSncUpdatedBy</summary>
		public static EntityField2 SncUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedBy);}
		}
				
		/// <summary>CreateSncUpdatedOn</summary>
		public static EntityField2 SncUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CRWSeafarerNotificationCategoryFieldIndex.SncUpdatedOn);}
		}
	}
}
