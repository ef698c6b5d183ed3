using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EntPurchOrderReceiptFeedbackRating. </summary>
	public class EntPurchOrderReceiptFeedbackRatingRelations
	{
		/// <summary>CTor</summary>
		public EntPurchOrderReceiptFeedbackRatingRelations()
		{
		}

		/// <summary>Gets all relations of the EntPurchOrderReceiptFeedbackRatingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one fresh relation per navigable link of the rating. It holds two
			// entries in a fixed order: the purchase order, then the feedback header. Any relation
			// property added later must be appended here too, or code that walks all relations
			// will not see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
			toReturn.Add(this.EntPurchOrderReceiptFeedbackEntityUsingOrfId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between EntPurchOrderReceiptFeedbackRatingEntity and ENTPurchOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// EntPurchOrderReceiptFeedbackRating.CoyId - ENTPurchOrder.CoyId
		/// EntPurchOrderReceiptFeedbackRating.EpoOrderNo - ENTPurchOrder.EpoOrderNo
		/// </summary>
		public virtual IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNo
		{
			get
			{
				// The rating is the foreign-key side of this many-to-one link, so the
				// start-entity-is-PK-side flag is false. "ENTPurchOrder" is the name of the
				// navigator field on the rating that this relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENTPurchOrder", false);
				// Each pair is given PK field first, then FK field. The purchase order key is
				// composite, so both CoyId and EpoOrderNo must be paired. Dropping either would
				// let one rating match orders from other companies or with other numbers.
				relation.AddEntityFieldPair(ENTPurchOrderFields.CoyId, EntPurchOrderReceiptFeedbackRatingFields.CoyId);
				relation.AddEntityFieldPair(ENTPurchOrderFields.EpoOrderNo, EntPurchOrderReceiptFeedbackRatingFields.EpoOrderNo);
				// The second argument differs between the PK side and the FK side. The rating side
				// is always looked up with true and the purchase order side with false; keep this
				// split if the relation is changed.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackRatingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between EntPurchOrderReceiptFeedbackRatingEntity and EntPurchOrderReceiptFeedbackEntity over the m:1 relation they have, using the relation between the fields:
		/// EntPurchOrderReceiptFeedbackRating.OrfId - EntPurchOrderReceiptFeedback.OrfId
		/// </summary>
		public virtual IEntityRelation EntPurchOrderReceiptFeedbackEntityUsingOrfId
		{
			// Each read builds a new relation object, so callers may alter what they get without
			// touching other callers. Shared copies come from the static class below.
			get
			{
				// This is the inverse of the one-to-many relation in
				// EntPurchOrderReceiptFeedbackRelations. The field pair must stay the same as
				// there, or fetches from the two ends will disagree.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EntPurchOrderReceiptFeedback", false);
				relation.AddEntityFieldPair(EntPurchOrderReceiptFeedbackFields.OrfId, EntPurchOrderReceiptFeedbackRatingFields.OrfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntPurchOrderReceiptFeedbackRatingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object of the passed in sub type EntityName to this entity's EntityName.  
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation to this type from.</param>
		/// <returns>IEntityRelation instance or null if this entity isn't a subtype or the subtype name was unknown.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: the rating takes part in no inheritance hierarchy, so no subtype name
			// is ever matched.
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
	internal static class StaticEntPurchOrderReceiptFeedbackRatingRelations
	{
		/// <summary>
		/// These are built once, when the type is first used, and shared by every caller. Anything
		/// that reads them must treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic = new EntPurchOrderReceiptFeedbackRatingRelations().ENTPurchOrderEntityUsingCoyIdEpoOrderNo;
		internal static readonly IEntityRelation EntPurchOrderReceiptFeedbackEntityUsingOrfIdStatic = new EntPurchOrderReceiptFeedbackRatingRelations().EntPurchOrderReceiptFeedbackEntityUsingOrfId;
	}
}
