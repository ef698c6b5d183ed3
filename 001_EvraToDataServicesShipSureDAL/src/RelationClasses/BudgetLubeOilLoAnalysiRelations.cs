using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetLubeOilLoAnalysi. </summary>
	public class BudgetLubeOilLoAnalysiRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent all relations the Entity, for which this class is the factory, takes part in.</summary>
		/// <returns>A list with all relations the target entity takes part in, or an empty list if this whole entity isn't related to any other Entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here matches the property order below and decides the order callers see
			// the relations in.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetEnginePointEntityUsingPntId);
			toReturn.Add(this.BudgetTechnicalLubeOilEntityUsingLubId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetLubeOilLoAnalysiEntity and BudgetEnginePointEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilLoAnalysi.PntId - BudgetEnginePoint.PntId</summary>
		public virtual IEntityRelation BudgetEnginePointEntityUsingPntId
		{
			get
			{
				// Engine point is the primary key side; many analysis rows can point to one engine
				// point.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetEnginePoint", false);
				// The primary key field goes first and the analysis row's PntId second, as the
				// join direction depends on this order.
				relation.AddEntityFieldPair(BudgetEnginePointFields.PntId, BudgetLubeOilLoAnalysiFields.PntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetEnginePointEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilLoAnalysiEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetLubeOilLoAnalysiEntity and BudgetTechnicalLubeOilEntity over the m:1 relation they have, using the relation between the fields: BudgetLubeOilLoAnalysi.LubId - BudgetTechnicalLubeOil.LubId</summary>
		public virtual IEntityRelation BudgetTechnicalLubeOilEntityUsingLubId
		{
			get
			{
				// The technical record is the primary key side; many analysis rows may share one
				// LubId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetTechnicalLubeOil", false);
				relation.AddEntityFieldPair(BudgetTechnicalLubeOilFields.LubId, BudgetLubeOilLoAnalysiFields.LubId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetTechnicalLubeOilEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetLubeOilLoAnalysiEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the relation to the sub type with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null, as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returning null means callers never have a sub type to join to from this entity.
			return null;
		}
		
		
		/// <summary>Gets the relation to the super type of this entity.</summary>
		/// <returns>Always null, as this entity has no super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returning null means callers never have a super type to join to from this entity.
			return null;
		}
	}
}
