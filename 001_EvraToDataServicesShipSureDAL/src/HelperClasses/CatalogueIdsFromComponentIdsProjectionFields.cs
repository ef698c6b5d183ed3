using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CatalogueIdsFromComponentIdsProjectionEntity and all it's subtypes
	/// </summary>
	public class CatalogueIdsFromComponentIdsProjectionFields
	{
		#region Class Member Declarations
        /// <summary>The CatId field.</summary>
        public static EntityField2 CatId
		{
			// This is the only field in the entity; every read returns a new field object bound to
			// CatalogueIdsFromComponentIdsProjectionFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueIdsFromComponentIdsProjectionFieldIndex.CatId);}
		}
		#endregion
	}
}
