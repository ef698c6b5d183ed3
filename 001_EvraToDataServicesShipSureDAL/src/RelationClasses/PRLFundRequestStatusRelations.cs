namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PRLFundRequestStatus. 
	/// </summary>
	public partial class PRLFundRequestStatusRelations
	{
		/// <summary>CTor</summary>
		public PRLFundRequestStatusRelations()
		{
		}

		/// <summary>Gets all relations of the PRLFundRequestStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new list on every call, holding only the 1:n link to allotment mappings.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PRLPeriodTranAllotmentMappingEntityUsingFrsId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLFundRequestStatusEntity and PRLPeriodTranAllotmentMappingEntity over the 1:n relation they have, using the relation between the fields: PRLFundRequestStatus.FrsId - PRLPeriodTranAllotmentMapping.FrsId (1:n).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingFrsId
		{
			// A fresh relation is made per read; the static copy in
			// StaticPRLFundRequestStatusRelations is the shared one.
			get
			{
				// One fund request status can be referenced by many allotment mappings. true marks
				// the status as the primary-key side of the join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLPeriodTranAllotmentMappings", true);
				// The status's FrsId comes first as the key side and the mapping's FrsId second.
				// Reversing them would make the mapping look like the parent.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLFundRequestStatusFields.FrsId, DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranAllotmentMappingFields.FrsId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLFundRequestStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranAllotmentMappingEntity", false);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because this entity has no supertype.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no subtypes.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLFundRequestStatusRelations
	{
		/// <summary>
		/// Cached once and shared; this avoids building a new relation each time it is needed
		/// internally.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodTranAllotmentMappingEntityUsingFrsIdStatic = new PRLFundRequestStatusRelations().PRLPeriodTranAllotmentMappingEntityUsingFrsId;

	}
}
