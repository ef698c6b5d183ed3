namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCatalogueEquipmentRelations
	{
		/// <summary>
		/// Readonly fields, assigned only in the static constructor below.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueHeaderEntityUsingCatIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic;

		/// <summary>CTor</summary>
		static StaticCatalogueEquipmentRelations()
		{
			// Each getter builds a new relation object, so these run once, on first use of the
			// class, and every caller then shares the same two instances.
			CatalogueHeaderEntityUsingCatIdStatic = new CatalogueEquipmentRelations().CatalogueHeaderEntityUsingCatId;
			VesparticularEntityUsingPtrIdStatic = new CatalogueEquipmentRelations().VesparticularEntityUsingPtrId;
		}
	}
}
