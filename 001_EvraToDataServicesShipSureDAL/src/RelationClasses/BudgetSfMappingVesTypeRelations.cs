namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfMappingVesType. </summary>
	public class BudgetSfMappingVesTypeRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built each call and contains both many-to-one relations of this
			// mapping entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfVesTypeEntityUsingSvtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesTypeEntity and BudgetSfVesTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfVesType.SvtId - BudgetSfMappingVesType.SvtId
		/// </summary>
		public virtual IEntityRelation BudgetSfVesTypeEntityUsingSvtId
		{
			get
			{
				// Each access returns a new relation instance. The navigator name points at the
				// single budget vessel type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfVesType", false);
				// SvtId on the budget vessel type is the primary key side; the order of the pair
				// fixes the join direction.
				relation.AddEntityFieldPair(BudgetSfVesTypeFields.SvtId, BudgetSfMappingVesTypeFields.SvtId);
				// False and true mark the referenced side and the foreign-key-holding mapping
				// side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesTypeEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Vestype.VtyId - BudgetSfMappingVesType.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// Through VtyId the mapping row refers to one Vestype, so each row pairs one
				// budget vessel type with one vessel type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, BudgetSfMappingVesTypeFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesTypeEntity", true);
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
			// No inheritance is set up, so this is always null.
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
	internal static class StaticBudgetSfMappingVesTypeRelations
	{
		/// <summary>
		/// These are shared instances created once at type initialization and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfVesTypeEntityUsingSvtIdStatic = new BudgetSfMappingVesTypeRelations().BudgetSfVesTypeEntityUsingSvtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new BudgetSfMappingVesTypeRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingVesTypeRelations()
		{
		}
	}
}
