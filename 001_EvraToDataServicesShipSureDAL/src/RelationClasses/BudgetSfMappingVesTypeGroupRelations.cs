namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfMappingVesTypeGroup. </summary>
	public class BudgetSfMappingVesTypeGroupRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds one relation per foreign key, both many-to-one, in the order the properties
			// are declared.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfVesTypeGroupEntityUsingBvtId);
			toReturn.Add(this.VesselTypeGroupEntityUsingVtgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesTypeGroupEntity and BudgetSfVesTypeGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfVesTypeGroup.BvtId - BudgetSfMappingVesTypeGroup.BvtId
		/// </summary>
		public virtual IEntityRelation BudgetSfVesTypeGroupEntityUsingBvtId
		{
			get
			{
				// A fresh instance is returned on every get, so one query's changes to it stay
				// with that query. The navigator name identifies the single referenced group.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfVesTypeGroup", false);
				// BvtId on the budget group is the primary key side and the mapping's BvtId is the
				// foreign key side; the order must stay primary first.
				relation.AddEntityFieldPair(BudgetSfVesTypeGroupFields.BvtId, BudgetSfMappingVesTypeGroupFields.BvtId);
				// False marks the referenced group as the side without the foreign key; the
				// mapping entity below gets true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeGroupEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesTypeGroupEntity and VesselTypeGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTypeGroup.VtgId - BudgetSfMappingVesTypeGroup.VtgId
		/// </summary>
		public virtual IEntityRelation VesselTypeGroupEntityUsingVtgId
		{
			get
			{
				// Links the same mapping row to a second lookup; together with BvtId each mapping
				// row pairs one budget group with one vessel type group.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTypeGroup", false);
				// The referenced VtgId comes first and the mapping column second.
				relation.AddEntityFieldPair(VesselTypeGroupFields.VtgId, BudgetSfMappingVesTypeGroupFields.VtgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeGroupEntity", true);
				return relation;
			}
		}
		
		/// <summary>
		/// This method returns the directly related subType of this type if there is any. This method will recursively travel the inheritance chain towards leaf types until it finds the leaf subtype for this type..
		/// </summary>
		/// <param name="subTypeEntityName">Name of subType Entity.</param>
		/// <returns>Subtype Entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned whatever the argument.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingVesTypeGroupRelations
	{
		/// <summary>
		/// Each field holds a single shared instance created during type initialization and reused
		/// when syncing related entities; do not change it.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfVesTypeGroupEntityUsingBvtIdStatic = new BudgetSfMappingVesTypeGroupRelations().BudgetSfVesTypeGroupEntityUsingBvtId;
		internal static readonly IEntityRelation VesselTypeGroupEntityUsingVtgIdStatic = new BudgetSfMappingVesTypeGroupRelations().VesselTypeGroupEntityUsingVtgId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingVesTypeGroupRelations()
		{
		}
	}
}
