namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PRLFrequency. 
	/// </summary>
	public partial class PRLFrequencyRelations
	{
		/// <summary>CTor</summary>
		public PRLFrequencyRelations()
		{
		}

		/// <summary>Gets all relations of the PRLFrequencyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new one-element list on each call; this entity only declares its 1:n link
			// to clients.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PRLClientEntityUsingPpqId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLFrequencyEntity and PRLClientEntity over the 1:n relation they have, using the relation between the fields: PRLFrequency.PpqId - PRLClient.PpqId (1:n).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingPpqId
		{
			// Builds a new relation on every read; use StaticPRLFrequencyRelations for a shared
			// instance.
			get
			{
				// OneToMany with true makes the frequency the primary-key side, and "PRLClients"
				// names the collection of clients sharing one PpqId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClients", true);
				// The frequency's PpqId comes before the client's PpqId because the frequency is
				// the primary-key side.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLFrequencyFields.PpqId, DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.PpqId);
				// The PK-side entity is passed with true and the FK-side client with false,
				// matching the other 1:n relations in these files.
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLFrequencyEntity", true);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: there is no supertype, so nothing is filtered by subTypeEntityName.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no subtype relations exist for this entity.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLFrequencyRelations
	{
		/// <summary>
		/// This is built once at type initialisation and reused, so all internal users share one
		/// relation object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingPpqIdStatic = new PRLFrequencyRelations().PRLClientEntityUsingPpqId;

	}
}
