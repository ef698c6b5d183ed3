using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHierarchyExplorerMappingRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticHierarchyExplorerMappingRelations()
		{
			// Each of the four statics takes its relation from its own new instance. Each is built
			// once and shared after the static constructor runs.
			VesparticularEntityUsingPtrIdStatic = new HierarchyExplorerMappingRelations().VesparticularEntityUsingPtrId;
			VesselEntityUsingVesIdStatic = new HierarchyExplorerMappingRelations().VesselEntityUsingVesId;
			VesselAttributeLookupEntityUsingVlkSourceIdStatic = new HierarchyExplorerMappingRelations().VesselAttributeLookupEntityUsingVlkSourceId;
			// All four relations are assigned in the static constructor. They are read-only
			// afterwards and the same object is returned to every caller.
			VesselComponentEntityUsingPgrIdStatic = new HierarchyExplorerMappingRelations().VesselComponentEntityUsingPgrId;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: Vesparticular.PtrId - HierarchyExplorerMapping.PtrId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic;
		/// <summary>CustomFilter for the relationship: Vessel.VesId - HierarchyExplorerMapping.VesId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
		/// <summary>CustomFilter for the relationship: VesselAttributeLookup.VlkId - HierarchyExplorerMapping.VlkSourceId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkSourceIdStatic;
		/// <summary>CustomFilter for the relationship: VesselComponent.PgrId - HierarchyExplorerMapping.PgrId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic;
	}
}
