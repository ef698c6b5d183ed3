namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfCrewWageAgreeTypes. </summary>
	public partial class BudgetSfCrewWageAgreeTypesRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfCrewWageAgreeTypesRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfCrewWageAgreeTypesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds a single relation because this entity is only ever the primary key
			// side of the mapping table; callers that iterate it see no many-to-one links.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMappingCrewWageAgreeTypesEntityUsingBwaId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfCrewWageAgreeTypesEntity and BudgetSfMappingCrewWageAgreeTypesEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetSfCrewWageAgreeTypes.BwaId - BudgetSfMappingCrewWageAgreeTypes.BwaId</summary>
		public virtual IEntityRelation BudgetSfMappingCrewWageAgreeTypesEntityUsingBwaId
		{
			get
			{
				// The third argument is true because this entity holds the primary key side; the
				// mapping rows point back to it through BwaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SfMappingCrewWageAgreeTypes", true);
				// The primary key field goes first and the foreign key field second, so swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(BudgetSfCrewWageAgreeTypesFields.BwaId, BudgetSfMappingCrewWageAgreeTypesFields.BwaId);
				// The boolean passed here must match the side flag given to the constructor, true
				// for this entity as the primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCrewWageAgreeTypesEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCrewWageAgreeTypesEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no inheritance hierarchy, so every name yields null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no super type, so this is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfCrewWageAgreeTypesRelations
	{
		/// <summary>
		/// Built once at type initialization and shared across callers, so it must not be mutated;
		/// the getter itself builds a new instance on every call.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfMappingCrewWageAgreeTypesEntityUsingBwaIdStatic = new BudgetSfCrewWageAgreeTypesRelations().BudgetSfMappingCrewWageAgreeTypesEntityUsingBwaId;

		/// <summary>CTor</summary>
		static StaticBudgetSfCrewWageAgreeTypesRelations()
		{
		}
	}
}
