using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetManagementServicesExcluded. </summary>
	public class BudgetManagementServicesExcludedRelations
	{
		/// <summary>Returns all IEntityRelation objects, which represent all relations the Entity, for which this class is the factory, takes part in.</summary>
		/// <returns>A list with all relations the target entity takes part in, or an empty list if this whole entity isn't related to any other Entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here matches the property order below and decides the order callers see
			// the relations in; each call returns new relation objects.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestEntityUsingBidId);
			toReturn.Add(this.RalriRiaServiceEntityUsingVmsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetManagementServicesExcludedEntity and BudgetBidRequestEntity over the m:1 relation they have, using the relation between the fields: BudgetManagementServicesExcluded.BidId - BudgetBidRequest.BidId</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBidId
		{
			get
			{
				// The bid request is the primary key side, so many excluded service rows can refer
				// to one bid request.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBidRequest", false);
				// The bid request key goes first and the excluded row's BidId second, which sets
				// the join direction.
				relation.AddEntityFieldPair(BudgetBidRequestFields.BidId, BudgetManagementServicesExcludedFields.BidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetManagementServicesExcludedEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetManagementServicesExcludedEntity and RalriRiaServiceEntity over the m:1 relation they have, using the relation between the fields: BudgetManagementServicesExcluded.VmsId - RalriRiaService.VmsId</summary>
		public virtual IEntityRelation RalriRiaServiceEntityUsingVmsId
		{
			get
			{
				// The string is the navigator field name on the excluded row and must match it for
				// joins and prefetches to resolve.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RalriRiaService", false);
				// The management service key is the primary key side; the excluded row's VmsId is
				// the foreign key.
				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetManagementServicesExcludedFields.VmsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetManagementServicesExcludedEntity", true);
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
