using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBidRequestsCrwoption. </summary>
	public class BudgetBidRequestsCrwoptionRelations
	{
		/// <summary>CTor</summary>
		public BudgetBidRequestsCrwoptionRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBidRequestsCrwoptionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order of the list follows the property declarations. Every call builds new
			// relation objects, so callers may modify the result.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetBudgetOptionEntityUsingCopId);
			toReturn.Add(this.BudgetBidRequestEntityUsingBidId);
			toReturn.Add(this.NationalityEntityUsingNatIdOfficers);
			toReturn.Add(this.NationalityEntityUsingNatIdRatings);
			return toReturn;
		}
 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and BudgetBudgetOptionEntity over the 1:1 relation they have, using the relation between the fields: BudgetBidRequestsCrwoption.CopId - BudgetBudgetOption.CopId (1:1)</summary>
		public virtual IEntityRelation BudgetBudgetOptionEntityUsingCopId
		{
			get	
			{
				// The summary says 1:1, but the type is OneToMany with the collection name
				// "BudgetBudgetOptions". Sync uses the static copy of this relation, so any change
				// here reaches it as well.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "BudgetBudgetOptions", true);

				// The primary key side comes first in the pair. Here that is CopId on this entity,
				// matched to CopId on the option.
				relation.AddEntityFieldPair(BudgetBidRequestsCrwoptionFields.CopId, BudgetBudgetOptionFields.CopId);
				// The boolean flags which side is the entity that owns these relations. It is true
				// here because this entity is the primary key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and BudgetBidRequestEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequestsCrwoption.BidId - BudgetBidRequest.BidId (m:1)</summary>
		public virtual IEntityRelation BudgetBidRequestEntityUsingBidId
		{
			get	
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "BudgetBidRequest", false);

				// In a many-to-one relation the related entity's key is listed first, and this
				// entity's foreign key BidId second.
				relation.AddEntityFieldPair(BudgetBidRequestFields.BidId, BudgetBidRequestsCrwoptionFields.BidId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", false);
				// This entity is the foreign key side, so the flag is true here and false for the
				// primary key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequestsCrwoption.NatIdOfficers - Nationality.NatId (m:1)</summary>
		public virtual IEntityRelation NationalityEntityUsingNatIdOfficers
		{
			get	
			{
				// The name "Nationality" has to stay different from the "Nationality_" used for
				// ratings. Both relations target the same entity, and the names keep the two
				// navigators apart.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Nationality", false);

				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdOfficers);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestsCrwoptionEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: BudgetBidRequestsCrwoption.NatIdRatings - Nationality.NatId (m:1)</summary>
		public virtual IEntityRelation NationalityEntityUsingNatIdRatings
		{
			get	
			{
				// The trailing underscore keeps this ratings navigator distinct from the officers
				// navigator.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Nationality_", false);

				relation.AddEntityFieldPair(NationalityFields.NatId, BudgetBidRequestsCrwoptionFields.NatIdRatings);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", true);
				return relation;
			}
		}		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// This entity takes no part in inheritance, so no subtype relation exists for any name.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>
		/// This entity has no supertype, so null is returned.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetBidRequestsCrwoptionRelations
	{
		/// <summary>
		/// Each of these fields is created once when the type is first used and shared from then
		/// on.
		/// </summary>
		internal static readonly IEntityRelation BudgetBudgetOptionEntityUsingCopIdStatic = new BudgetBidRequestsCrwoptionRelations().BudgetBudgetOptionEntityUsingCopId;
		internal static readonly IEntityRelation BudgetBidRequestEntityUsingBidIdStatic = new BudgetBidRequestsCrwoptionRelations().BudgetBidRequestEntityUsingBidId;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdOfficersStatic = new BudgetBidRequestsCrwoptionRelations().NationalityEntityUsingNatIdOfficers;
		internal static readonly IEntityRelation NationalityEntityUsingNatIdRatingsStatic = new BudgetBidRequestsCrwoptionRelations().NationalityEntityUsingNatIdRatings;

	}
}
