namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingCrewWageAgreeTypes. </summary>
	public partial class BudgetSfMappingCrewWageAgreeTypesRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingCrewWageAgreeTypesRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingCrewWageAgreeTypesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget wage type first and master agreement type second; code that
			// indexes into this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfCrewWageAgreeTypesEntityUsingBwaId);
			toReturn.Add(this.CrewWageAgreementTypeEntityUsingWatId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCrewWageAgreeTypesEntity and BudgetSfCrewWageAgreeTypesEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCrewWageAgreeTypes.BwaId - BudgetSfCrewWageAgreeTypes.BwaId</summary>
		public virtual IEntityRelation BudgetSfCrewWageAgreeTypesEntityUsingBwaId
		{
			get
			{
				// The name given here differs in form from the inverse one-to-many name on the
				// other entity; the two must stay consistent with the generated entity's navigator
				// names.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SfCrewWageAgreeType", false);
				// This is the inverse of the one-to-many link on the budget wage type entity and
				// joins on the same BwaId pair, with the key field first.
				relation.AddEntityFieldPair(BudgetSfCrewWageAgreeTypesFields.BwaId, BudgetSfMappingCrewWageAgreeTypesFields.BwaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCrewWageAgreeTypesEntity", false);
				// The flag is true for the mapping entity, marking it as the foreign key side, the
				// reverse of the one-to-many definition.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCrewWageAgreeTypesEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingCrewWageAgreeTypesEntity and CrewWageAgreementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingCrewWageAgreeTypes.WatId - CrewWageAgreementType.WatId</summary>
		public virtual IEntityRelation CrewWageAgreementTypeEntityUsingWatId
		{
			get
			{
				// This second link joins the mapping row to the master wage agreement type, so a
				// budget wage type can be reached from a master type and back.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewWageAgreementType", false);
				// WatId on the master type is the key and goes first; the mapping's WatId
				// references it.
				relation.AddEntityFieldPair(CrewWageAgreementTypeFields.WatId, BudgetSfMappingCrewWageAgreeTypesFields.WatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingCrewWageAgreeTypesEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingCrewWageAgreeTypesRelations
	{
		/// <summary>
		/// This is created once and shared with the matching one-to-many static relation for
		/// syncing both ends of the same BwaId link.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfCrewWageAgreeTypesEntityUsingBwaIdStatic = new BudgetSfMappingCrewWageAgreeTypesRelations().BudgetSfCrewWageAgreeTypesEntityUsingBwaId;
		internal static readonly IEntityRelation CrewWageAgreementTypeEntityUsingWatIdStatic = new BudgetSfMappingCrewWageAgreeTypesRelations().CrewWageAgreementTypeEntityUsingWatId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingCrewWageAgreeTypesRelations()
		{
		}
	}
}
