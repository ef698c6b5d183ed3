namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a clone of all relations. This is implemented as a static class to make sure only one instance is ever created of all relations. When using static members of relations in queries or sorting, use this class, so the relation objects will be created only once.</summary>
	internal static class StaticOrderServiceComponentMappingRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticOrderServiceComponentMappingRelations"/>
		/// class.
		/// </summary>
		static StaticOrderServiceComponentMappingRelations()
		{
			// Each property getter builds a fresh relation object, so each field is filled from a
			// new relations instance; the instances are discarded and only the returned relations
			// are kept for reuse.
			VesInventoryEntityUsingVivIdServiceStatic = new OrderServiceComponentMappingRelations().VesInventoryEntityUsingVivIdService;
			VesparticularEntityUsingPtrIdStatic = new OrderServiceComponentMappingRelations().VesparticularEntityUsingPtrId;
			// This relation and the one above both lead to Vesparticular over PtrId-based fields,
			// so keep them as separate members and do not merge them.
			VesparticularEntityUsingPtrIdPurchOrderStatic = new OrderServiceComponentMappingRelations().VesparticularEntityUsingPtrIdPurchOrder;
		}
		#endregion

		#region Static Class Members
		/// <summary>Returns the relation object which represents the relation from the entity 'OrderServiceComponentMapping' to the entity 'VesInventory'. The instance returned is a singleton.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdServiceStatic;

		/// <summary>Returns the relation object which represents the relation from the entity 'OrderServiceComponentMapping' to the entity 'Vesparticular'. The instance returned is a singleton.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic;

		/// <summary>Returns the relation object which represents the relation from the entity 'OrderServiceComponentMapping' to the entity 'Vesparticular'. The instance returned is a singleton.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdPurchOrderStatic;
		#endregion
	}
}
