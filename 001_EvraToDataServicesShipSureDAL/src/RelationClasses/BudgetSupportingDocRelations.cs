using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSupportingDoc. </summary>
	public class BudgetSupportingDocRelations
	{
		/// <summary>CTor</summary>
		public BudgetSupportingDocRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSupportingDocEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The only relation is that each supporting document belongs to one budget option
			// through BudId.
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSupportingDocEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSupportingDoc.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				// The false flag places this document on the foreign key side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				// The option's key goes first and the document's BudId second.
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSupportingDocFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSupportingDocEntity", true);
				return relation;
			}		
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns no relation: this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included code

		#endregion
	}
}
