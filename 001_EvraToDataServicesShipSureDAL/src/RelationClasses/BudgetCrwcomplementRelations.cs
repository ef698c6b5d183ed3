using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses; 

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwcomplement. </summary>
	public class BudgetCrwcomplementRelations
	{
		#region Class Constructor

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwcomplementRelations"/> class.</summary>
		public BudgetCrwcomplementRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		
		/// <summary>Returns all IEntityRelation objects, which make up all the relations the entity of type 'BudgetCrwcomplement' has
		/// with other entities. Neighbouring entities can be subtypes.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters below, so the returned
			// list can be changed by the caller without touching any other caller's relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetConsolidatedCrewCostEntityUsingBccId);
			toReturn.Add(this.BudgetCrewCostEntityUsingBccId);
			toReturn.Add(this.BudgetCrewWagesAdditionalCostEntityUsingBccId);
			toReturn.Add(this.BudgetVictualingCostEntityUsingBccId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			toReturn.Add(this.CrwPayScaleYearEntityUsingPsyId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and BudgetConsolidatedCrewCostEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BccId - BudgetConsolidatedCrewCost.BccId
		/// </summary>
		public virtual IEntityRelation BudgetConsolidatedCrewCostEntityUsingBccId
		{
			get	
			{
				// BudgetCrwcomplement is the primary-key side of each 1:1 relation here, so its
				// fields are passed first to AddEntityFieldPair and its inheritance info is read
				// with true while the cost entity's is read with false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetConsolidatedCrewCosts", true);
				// Both sides join on BccId; for a 1:1 link the cost row keeps the same BccId value
				// as its complement row.
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetConsolidatedCrewCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetConsolidatedCrewCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and BudgetCrewCostEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BccId - BudgetCrewCost.BccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewCostEntityUsingBccId
		{
			get	
			{
				// Same 1:1 shape as the consolidated-cost relation; the navigator name
				// "BudgetCrewCosts" is how this relation is found on the entity, so renaming it
				// breaks that lookup.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetCrewCosts", true);
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetCrewCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and BudgetCrewWagesAdditionalCostEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BccId - BudgetCrewWagesAdditionalCost.BccId
		/// </summary>
		public virtual IEntityRelation BudgetCrewWagesAdditionalCostEntityUsingBccId
		{
			get	
			{
				// BudgetCrwcomplement is again the primary-key side, so the field pair starts with
				// BudgetCrwcomplementFields.BccId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetCrewWagesAdditionalCosts", true);
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetCrewWagesAdditionalCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrewWagesAdditionalCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and BudgetVictualingCostEntity over the 1:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BccId - BudgetVictualingCost.BccId
		/// </summary>
		public virtual IEntityRelation BudgetVictualingCostEntityUsingBccId
		{
			get	
			{
				// The last of the four 1:1 relations that share BccId; keep the GetAllRelations
				// list and the static class in step when adding or removing one.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BudgetVictualingCosts", true);
				relation.AddEntityFieldPair(BudgetCrwcomplementFields.BccId, BudgetVictualingCostFields.BccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetVictualingCostEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				// In m:1 relations the order flips: the referenced entity's primary key comes
				// first in AddEntityFieldPair and BudgetCrwcomplement becomes the foreign-key
				// side, hence false for the option and true for the complement.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// Swapping the two fields here would turn the budget option into the foreign-key
				// side and reverse the direction of the join.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetCrwcomplementFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and CrwPayScaleYearEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.PsyId - CrwPayScaleYear.PsyId
		/// </summary>
		public virtual IEntityRelation CrwPayScaleYearEntityUsingPsyId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwPayScaleYear", false);
				// PsyId on the complement points at one pay-scale year, and many complement rows
				// may share that year.
				relation.AddEntityFieldPair(CrwPayScaleYearFields.PsyId, BudgetCrwcomplementFields.PsyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPayScaleYearEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// Rank is the primary-key side, so CrewRankFields.RnkId is listed before the
				// complement's RnkId.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, BudgetCrwcomplementFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwcomplementEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwcomplement.NatId - Nationality.NatId
		/// </summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Nationality", false);
				// Nationality follows the same m:1 order: NationalityFields.NatId first, then the
				// complement's foreign key.
				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetCrwcomplementFields.NatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwcomplementEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of BudgetCrwcomplementEntity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is to be returned.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtypes, return null
			return null;
		}
		
		#endregion

		#region Supertype - Subtype relation property and method Declaration
		
		/// <summary>Returns the IEntityRelation object for the supertype of BudgetCrwcomplementEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no supertype, return null
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwcomplementRelations
	{
		/// <summary>
		/// These fields hold single instances built once, so every sync that uses them compares
		/// against the same relation object instead of a new one per call.
		/// </summary>
		internal static readonly IEntityRelation BudgetConsolidatedCrewCostEntityUsingBccIdStatic;
		internal static readonly IEntityRelation BudgetCrewCostEntityUsingBccIdStatic;
		internal static readonly IEntityRelation BudgetCrewWagesAdditionalCostEntityUsingBccIdStatic;
		internal static readonly IEntityRelation BudgetVictualingCostEntityUsingBccIdStatic;
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingBudIdStatic;
		internal static readonly IEntityRelation CrwPayScaleYearEntityUsingPsyIdStatic;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCrwcomplementRelations()
		{
			// A new relations object per field is enough, since each getter depends only on
			// constants and not on instance state.
			BudgetConsolidatedCrewCostEntityUsingBccIdStatic = new BudgetCrwcomplementRelations().BudgetConsolidatedCrewCostEntityUsingBccId;
			BudgetCrewCostEntityUsingBccIdStatic = new BudgetCrwcomplementRelations().BudgetCrewCostEntityUsingBccId;
			BudgetCrewWagesAdditionalCostEntityUsingBccIdStatic = new BudgetCrwcomplementRelations().BudgetCrewWagesAdditionalCostEntityUsingBccId;
			BudgetVictualingCostEntityUsingBccIdStatic = new BudgetCrwcomplementRelations().BudgetVictualingCostEntityUsingBccId;
			BudgetBudgetOptionEntityUsingBudIdStatic = new BudgetCrwcomplementRelations().BudgetBudgetOptionEntityUsingBudId;
			CrwPayScaleYearEntityUsingPsyIdStatic = new BudgetCrwcomplementRelations().CrwPayScaleYearEntityUsingPsyId;
			CrewRankEntityUsingRnkIdStatic = new BudgetCrwcomplementRelations().CrewRankEntityUsingRnkId;
			NationalityEntityUsingNatIdStatic = new BudgetCrwcomplementRelations().NationalityEntityUsingNatId;
		}
	}
}
