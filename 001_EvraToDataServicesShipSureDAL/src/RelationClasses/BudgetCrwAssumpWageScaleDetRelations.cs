namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System;
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: BudgetCrwAssumpWageScaleDet. </summary>
	public class BudgetCrwAssumpWageScaleDetRelations
	{
		/// <summary>
		/// The constructor holds no state, so every instance yields the same relations and can be
		/// created freely, as the static holder classes below do.
		/// </summary>
		public BudgetCrwAssumpWageScaleDetRelations()
		{
		}
	
		/// <summary>Returns all IEntityRelation objects, which build the relationship of this element (and sub Types) with other elements in the domain. (recursive) </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on each call, so callers may change
			// the result without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetCrwAssumpWageScaleCostEntityUsingWsdId);
			toReturn.Add(this.BudgetCrwAssumpWageScaleTypesCostEntityUsingWsdId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			toReturn.Add(this.VesselWageGroupTypeEntityUsingVmgId);
			return toReturn;
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and BudgetCrwAssumpWageScaleCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.WsdId - BudgetCrwAssumpWageScaleCost.WsdId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingWsdId
		{
			get
			{
				// The true flag marks this entity as the PK side that starts the relation; the
				// name "BudgetCrwAssumpWageScaleCosts" must match the collection property on the
				// detail entity, or prefetch and syncing cannot find it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpWageScaleCosts", true);
				// The PK field comes first and the FK field second; swapping them would reverse
				// the join direction.
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleDetFields.WsdId, BudgetCrwAssumpWageScaleCostFields.WsdId);

				// Inheritance info is looked up by entity name string, so a renamed entity must be
				// renamed here too, or the lookup finds nothing.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and BudgetCrwAssumpWageScaleTypesCostEntity over the 1:n relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.WsdId - BudgetCrwAssumpWageScaleTypesCost.WsdId</summary>
		public virtual IEntityRelation BudgetCrwAssumpWageScaleTypesCostEntityUsingWsdId
		{
			get
			{
				// Both cost tables hang off the same WsdId, so a detail row is the parent of rows
				// in both BudgetCrwAssumpWageScaleCosts and BudgetCrwAssumpWageScaleTypesCosts.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetCrwAssumpWageScaleTypesCosts", true);
				relation.AddEntityFieldPair(BudgetCrwAssumpWageScaleDetFields.WsdId, BudgetCrwAssumpWageScaleTypesCostFields.WsdId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleTypesCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// For m:1 the false flag marks the detail as the FK side, and "CrewRank" is the
				// single-entity property name on the detail entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// Even for m:1 the PK field of CrewRank is passed first and the detail's RnkId
				// second.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, BudgetCrwAssumpWageScaleDetFields.RnkId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// On the FK side the true flag goes with the detail entity, the opposite of the
				// 1:n relations above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.NatId - Nationality.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Nationality", false);
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwAssumpWageScaleDetFields.NatId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwAssumpWageScaleDetEntity and VesselWageGroupTypeEntity over the m:1 relation they have, using the relation between the fields: BudgetCrwAssumpWageScaleDet.VmgId - VesselWageGroupType.VwgId</summary>
		public virtual IEntityRelation VesselWageGroupTypeEntityUsingVmgId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselWageGroupType", false);
				// The field names differ across the join: the detail's VmgId is joined to
				// VesselWageGroupType.VwgId.
				relation.AddEntityFieldPair(VesselWageGroupTypeFields.VwgId, BudgetCrwAssumpWageScaleDetFields.VmgId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselWageGroupTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwAssumpWageScaleDetEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Code
		// <summary>Returns a Sub Type relation (used in InheritanceRelations classes) by subtype name.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity here takes part in inheritance, so no subtype relation exists for any
			// name, including null.
			return null;
		}

		/// <summary>Returns the relation to the super-type (if it's there) for the given entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwAssumpWageScaleDetRelations
	{
		/// <summary>
		/// Each static field is built once when the type initializes and is then shared by internal
		/// syncing code, so the same instance is reused rather than a new one made per access.
		/// </summary>
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleCostEntityUsingWsdIdStatic = new BudgetCrwAssumpWageScaleDetRelations().BudgetCrwAssumpWageScaleCostEntityUsingWsdId;
		internal static readonly IEntityRelation BudgetCrwAssumpWageScaleTypesCostEntityUsingWsdIdStatic = new BudgetCrwAssumpWageScaleDetRelations().BudgetCrwAssumpWageScaleTypesCostEntityUsingWsdId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new BudgetCrwAssumpWageScaleDetRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new BudgetCrwAssumpWageScaleDetRelations().NationalityEntityUsingNatId;
		internal static readonly IEntityRelation VesselWageGroupTypeEntityUsingVmgIdStatic = new BudgetCrwAssumpWageScaleDetRelations().VesselWageGroupTypeEntityUsingVmgId;

		/// <summary>CTor</summary>
		static StaticBudgetCrwAssumpWageScaleDetRelations() { }
	}
}
