using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBidRequestVessel. </summary>
	public class BudgetBidRequestVesselRelations
	{
		/// <summary>CTor</summary>
		public BudgetBidRequestVesselRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBidRequestVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The vessel row's only relation is to its parent bid request.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBidId);
			return toReturn;
		}
 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestVesselEntity and BudgetBidRequestEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequestVessel.BidId - BudgetBidRequest.BidId (m:1)</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBidId
		{
			get	
			{
				// The related entity is single-valued, so the navigator is named
				// "BudgetBidRequest" rather than using a plural collection name.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "BudgetBidRequest", false);

				// The bid request's BidId comes first as the primary key side, and the vessel
				// row's BidId second.
				relation.AddEntityFieldPair(BudgetBidRequestFields.BidId, BudgetBidRequestVesselFields.BidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestVesselEntity", true);
				return relation;
			}
		}		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// There is no subtype for any name, so null is returned.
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
	internal static class StaticBudgetBidRequestVesselRelations
	{
		/// <summary>
		/// Shared read-only relation instance used during syncing. It is the counterpart of the bid
		/// request's relation to its vessel rows over BidId.
		/// </summary>
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBidIdStatic = new BudgetBidRequestVesselRelations().BudgetBidRequestEntityUsingBidId;

	}
}
