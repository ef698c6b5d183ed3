using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GoodsReceiptFeedback. </summary>
	public class GoodsReceiptFeedbackRelations
	{
		/// <summary>CTor</summary>
		public GoodsReceiptFeedbackRelations()
		{
		}

		/// <summary>Gets all relations of the GoodsReceiptFeedbackEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only link is 1:n to the ratings. Each feedback can have many
			// OrderReceiptFeedbackRating rows.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
{
				this.OrderReceiptFeedbackRatingEntityUsingGrtId};
		}
	
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between GoodsReceiptFeedbackEntity and OrderReceiptFeedbackRatingEntity over the 1:n relation they have, using the relation between the fields:
		/// GoodsReceiptFeedback.GrtId - OrderReceiptFeedbackRating.GrtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderReceiptFeedbackRatingEntityUsingGrtId
		{
			get
			{
				// "OrderReceiptFeedbackRatings" is the collection navigator on the feedback
				// entity. True marks the feedback as the starting PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderReceiptFeedbackRatings", true);
				// GrtId is used on both sides: feedback GrtId is the PK and rating GrtId is the
				// FK.
				relation.AddEntityFieldPair(GoodsReceiptFeedbackFields.GrtId, OrderReceiptFeedbackRatingFields.GrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GoodsReceiptFeedbackEntity", true);
				// The ratings are the FK side, so they get false here because this relation starts
				// from the feedback.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderReceiptFeedbackRatingEntity", false);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Returns the relation to the sub type with the given name. GoodsReceiptFeedbackEntity has no sub types.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the super type. GoodsReceiptFeedbackEntity has no super type.</summary>
		/// <returns>Always null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
}
