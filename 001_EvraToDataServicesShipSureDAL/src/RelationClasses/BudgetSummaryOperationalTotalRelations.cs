using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetSummaryOperationalTotal. </summary>
	public class BudgetSummaryOperationalTotalRelations
	{
		/// <summary>CTor</summary>
		public BudgetSummaryOperationalTotalRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSummaryOperationalTotalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// There are two separate links to AccountMaster, one through AccId and one through
			// CtdaccId. Both are listed so each can be joined on its own.
			toReturn.Add(this.AccountMasterEntityUsingAccId);
			toReturn.Add(this.AccountMasterEntityUsingCtdaccId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBudId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetSummaryOperationalTotalEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSummaryOperationalTotal.AccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingAccId
		{
			get	
			{
				// In the m:1 direction, the false flag means this entity is the foreign key side.
				// "AccountMaster" is the name of the navigator that reaches the account through
				// AccId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster", false);
				// The account's primary key goes first and the local AccId foreign key second, as
				// for every m:1 pair here.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryOperationalTotalFields.AccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				// Here the true flag sits on the foreign key side entity, the reverse of the 1:n
				// relations above, since this entity holds the key.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSummaryOperationalTotalEntity and AccountMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSummaryOperationalTotal.CtdaccId - AccountMaster.AccId
		/// </summary>
		public virtual IEntityRelation AccountMasterEntityUsingCtdaccId
		{
			get	
			{
				// The trailing underscore in "AccountMaster_" keeps this navigator distinct from
				// the AccId one. Both point at the same entity type, so two identical names would
				// clash.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AccountMaster_", false);
				// CtdaccId, not AccId, is matched against the account key. A row can therefore
				// name two different accounts, or the same one twice.
				relation.AddEntityFieldPair(AccountMasterFields.AccId, BudgetSummaryOperationalTotalFields.CtdaccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", true);
				return relation;
			}		
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSummaryOperationalTotalEntity and BudgetBudgetOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSummaryOperationalTotal.BudId - BudgetBudgetOption.BudId
		/// </summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingBudId
		{
			get	
			{
				// This link ties each total to its budget option through BudId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBudgetOption", false);
				relation.AddEntityFieldPair(BudgetBudgetOptionFields.BudId, BudgetSummaryOperationalTotalFields.BudId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSummaryOperationalTotalEntity", true);
				return relation;
			}		
		}

		/// <summary>Returns no relation: this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because there is no subtype to join.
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
