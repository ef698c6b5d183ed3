using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntPurchOrderReceiptFeedback. </summary>
	public class EntPurchOrderReceiptFeedbackRelations
	{
		/// <summary>CTor</summary>
		public EntPurchOrderReceiptFeedbackRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchOrderReceiptFeedbackEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There are two entries in order: the child ratings, then the order-type lookup.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EntPurchOrderReceiptFeedbackRatingEntityUsingOrfId);
			toReturn.Add(this.PurchAttributeLookupEntityUsingPatIdOrderType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EntPurchOrderReceiptFeedbackEntity and EntPurchOrderReceiptFeedbackRatingEntity over the 1:n relation they have, using the relation between the fields:
		/// EntPurchOrderReceiptFeedback.OrfId - EntPurchOrderReceiptFeedbackRating.OrfId
		/// </summary>
		public virtual IEntityRelation EntPurchOrderReceiptFeedbackRatingEntityUsingOrfId
		{
			get
			{
				// Here the feedback is the PK side of a one-to-many link, so the flag is true.
				// "EntPurchOrderReceiptFeedbackRatings" names the collection that holds a
				// feedback's ratings.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntPurchOrderReceiptFeedbackRatings", true);
				relation.AddEntityFieldPair(EntPurchOrderReceiptFeedbackFields.OrfId, EntPurchOrderReceiptFeedbackRatingFields.OrfId);
				// The true/false arguments are the reverse of the many-to-one relation on the
				// rating side, because here the feedback is the start entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackRatingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntPurchOrderReceiptFeedbackEntity and PurchAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EntPurchOrderReceiptFeedback.PatIdOrderType - PurchAttributeLookup.PatId
		/// </summary>
		public virtual IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderType
		{
			get
			{
				// The foreign key column has a different name from the key it points at.
				// PatIdOrderType on the feedback matches PatId on the lookup, so only the explicit
				// pair below links them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PurchAttributeLookup", false);
				// PK field first: the lookup's PatId, then the feedback's PatIdOrderType.
				relation.AddEntityFieldPair(PurchAttributeLookupFields.PatId, EntPurchOrderReceiptFeedbackFields.PatIdOrderType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object of the passed in sub type EntityName to this entity's EntityName.  
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation to this type from.</param>
		/// <returns>IEntityRelation instance or null if this entity isn't a subtype or the subtype name was unknown.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: the feedback has no subtypes or supertype, so both hierarchy lookups
			// have nothing to return.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object if this entity is a subtype of another entity.
		/// </summary>
		/// <returns>IEntityRelation instance or null if this entity isn't a subtype </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEntPurchOrderReceiptFeedbackRelations
	{
		/// <summary>
		/// These are shared single instances for syncing. Each one is taken from a throwaway
		/// relations object, so it is separate from what the instance properties return.
		/// </summary>
		internal static readonly IEntityRelation EntPurchOrderReceiptFeedbackRatingEntityUsingOrfIdStatic = new EntPurchOrderReceiptFeedbackRelations().EntPurchOrderReceiptFeedbackRatingEntityUsingOrfId;
		internal static readonly IEntityRelation PurchAttributeLookupEntityUsingPatIdOrderTypeStatic = new EntPurchOrderReceiptFeedbackRelations().PurchAttributeLookupEntityUsingPatIdOrderType;
	}
}
