using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses; 

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetCrwOtherCrewCostDet. </summary>
	public class BudgetCrwOtherCrewCostDetRelations
	{
		#region Class Constructor

		/// <summary> Initializes a new instance of the <see cref="BudgetCrwOtherCrewCostDetRelations"/> class.</summary>
		public BudgetCrwOtherCrewCostDetRelations()
		{
		}

		#endregion

		#region Class Property Declarations
		
		/// <summary>Returns all IEntityRelation objects, which make up all the relations the entity of type 'BudgetCrwOtherCrewCostDet' has
		/// with other entities. Neighbouring entities can be subtypes.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three m:1 relations, each with BudgetCrwOtherCrewCostDet on the foreign-key side;
			// every call returns new instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetChartTemplateCostSplitUpEntityUsingCtsId);
			toReturn.Add(this.BudgetCrwOtherCrewCostHdrEntityUsingOhrId);
			toReturn.Add(this.BudgetOtherCrewCostScopeEntityUsingScoId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetCrwOtherCrewCostDetEntity and BudgetChartTemplateCostSplitUpEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwOtherCrewCostDet.CtsId - BudgetChartTemplateCostSplitUp.CtsId
		/// </summary>
		public virtual IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsId
		{
			get	
			{
				// The split-up's CtsId is the primary key and comes first in the pair; the detail
				// row's CtsId is the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateCostSplitUp", false);
				relation.AddEntityFieldPair(BudgetChartTemplateCostSplitUpFields.CtsId, BudgetCrwOtherCrewCostDetFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateCostSplitUpEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwOtherCrewCostDetEntity and BudgetCrwOtherCrewCostHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwOtherCrewCostDet.OhrId - BudgetCrwOtherCrewCostHdr.OhrId
		/// </summary>
		public virtual IEntityRelation BudgetCrwOtherCrewCostHdrEntityUsingOhrId
		{
			get	
			{
				// Many detail rows may point at one header through OhrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetCrwOtherCrewCostHdr", false);
				relation.AddEntityFieldPair(BudgetCrwOtherCrewCostHdrFields.OhrId, BudgetCrwOtherCrewCostDetFields.OhrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetCrwOtherCrewCostDetEntity and BudgetOtherCrewCostScopeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetCrwOtherCrewCostDet.ScoId - BudgetOtherCrewCostScope.ScoId
		/// </summary>
		public virtual IEntityRelation BudgetOtherCrewCostScopeEntityUsingScoId
		{
			get	
			{
				// The cost scope is referenced by ScoId; this entity's inheritance info is read
				// with true because it is the foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetOtherCrewCostScope", false);
				relation.AddEntityFieldPair(BudgetOtherCrewCostScopeFields.ScoId, BudgetCrwOtherCrewCostDetFields.ScoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetOtherCrewCostScopeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetCrwOtherCrewCostDetEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of BudgetCrwOtherCrewCostDetEntity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation is to be returned.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtypes, return null
			return null;
		}
		
		#endregion

		#region Supertype - Subtype relation property and method Declaration
		
		/// <summary>Returns the IEntityRelation object for the supertype of BudgetCrwOtherCrewCostDetEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no supertype, return null
			return null;
		}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetCrwOtherCrewCostDetRelations
	{
		/// <summary>
		/// These are built once in the static constructor below and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic;
		internal static readonly IEntityRelation BudgetCrwOtherCrewCostHdrEntityUsingOhrIdStatic;
		internal static readonly IEntityRelation BudgetOtherCrewCostScopeEntityUsingScoIdStatic;

		/// <summary>CTor</summary>
		static StaticBudgetCrwOtherCrewCostDetRelations()
		{
			// Fresh relations objects work here since each getter depends on no instance state.
			BudgetChartTemplateCostSplitUpEntityUsingCtsIdStatic = new BudgetCrwOtherCrewCostDetRelations().BudgetChartTemplateCostSplitUpEntityUsingCtsId;
			BudgetCrwOtherCrewCostHdrEntityUsingOhrIdStatic = new BudgetCrwOtherCrewCostDetRelations().BudgetCrwOtherCrewCostHdrEntityUsingOhrId;
			BudgetOtherCrewCostScopeEntityUsingScoIdStatic = new BudgetCrwOtherCrewCostDetRelations().BudgetOtherCrewCostScopeEntityUsingScoId;
		}
	}
}
