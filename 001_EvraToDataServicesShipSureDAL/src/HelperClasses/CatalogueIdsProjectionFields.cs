using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CatalogueIdsProjectionEntity and all it's subtypes
	/// </summary>
	public class CatalogueIdsProjectionFields
	{
		#region Class Member Declarations
        /// <summary>The CatId field.</summary>
        public static EntityField2 CatId
		{
			// Creates a new field per call from CatalogueIdsProjectionFieldIndex, so changes made
			// to the returned object stay local to one query.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.CatId);}
		}
		
		/// <summary>The CatName field.</summary>
		public static EntityField2 CatName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.CatName);}
		}
		
		/// <summary>The IsContract field.</summary>
		public static EntityField2 IsContract
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.IsContract);}
		}
		
		/// <summary>The ComponentName field.</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>The SystemAreaName field.</summary>
		public static EntityField2 SystemAreaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.SystemAreaName);}
		}
		
		/// <summary>The FromDate field.</summary>
		public static EntityField2 FromDate
		{
			// FromDate and ToDate are separate fields, so a range filter needs two predicates, one
			// on each.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.FromDate);}
		}
		
		/// <summary>The ToDate field.</summary>
		public static EntityField2 ToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.ToDate);}
		}
		
		/// <summary>The CatalogUrl field.</summary>
		public static EntityField2 CatalogUrl
		{
			// The properties follow the order of the index enum, and each maps only to its own
			// entry in that enum.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsProjectionFieldIndex.CatalogUrl);}
		}
		#endregion
	}
}
