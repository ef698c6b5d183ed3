using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBidRequestStatu. </summary>
	public class BudgetBidRequestStatuRelations
	{
		/// <summary>CTor</summary>
		public BudgetBidRequestStatuRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBidRequestStatuEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only the one-to-many link to bid requests that carry this status.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBrsId);
			return toReturn;
		}
 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestStatuEntity and BudgetBidRequestEntity over the 1:n relation they have, using the relation between the fields: BudgetBidRequestStatu.BrsId - BudgetBidRequest.BrsId (1:n)</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBrsId
		{
			get	
			{
				// The status is the primary key side here. BrsId on each bid request refers back
				// to it through the collection "BudgetBidRequests".
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "BudgetBidRequests", true);

				// The status's BrsId goes first as the primary key, and the bid request's BrsId
				// second as the foreign key.
				relation.AddEntityFieldPair(BudgetBidRequestStatuFields.BrsId, BudgetBidRequestFields.BrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestStatuEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				return relation;
			}
		}		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// The status has no subtypes, so the result is always null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBidRequestStatuRelations
	{
		/// <summary>
		/// This instance is shared for syncing. It mirrors the many-to-one BrsId relation that is
		/// defined from the bid request's side.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBrsIdStatic = new BudgetBidRequestStatuRelations().BudgetBidRequestEntityUsingBrsId;

	}
}
