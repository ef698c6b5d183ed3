using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderReceiptFeedbackRating. </summary>
	public class OrderReceiptFeedbackRatingRelations
	{
		/// <summary>CTor</summary>
		public OrderReceiptFeedbackRatingRelations()
		{
		}

		/// <summary>Gets all relations of the OrderReceiptFeedbackRatingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GoodsReceiptFeedbackEntityUsingGrtId);
			toReturn.Add(this.PurchorderEntityUsingCoyIdOrdOrderNo);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OrderReceiptFeedbackRatingEntity and GoodsReceiptFeedbackEntity over the m:1 relation they have, using the relation between the fields: OrderReceiptFeedbackRating.GrtId - GoodsReceiptFeedback.GrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GoodsReceiptFeedbackEntityUsingGrtId
		{
			get
			{
				// Many ratings can share one GoodsReceiptFeedback row through GrtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GoodsReceiptFeedback", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GoodsReceiptFeedbackFields.GrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.GrtId);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GoodsReceiptFeedbackEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderReceiptFeedbackRatingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderReceiptFeedbackRatingEntity and PurchorderEntity over the m:1 relation they have, using the relation between the fields: OrderReceiptFeedbackRating.CoyId - Purchorder.CoyId, OrderReceiptFeedbackRating.OrdOrderNo - Purchorder.OrdOrderNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNo
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Purchorder", false);
				// A rating is tied to its purchase order through both CoyId and OrdOrderNo; both
				// pairs are required to identify the order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.CoyId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OrderReceiptFeedbackRatingFields.OrdOrderNo);

				// Create the inheritance information to find the right type to create in the resultset.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderReceiptFeedbackRatingEntity", true);
				return relation;
			}
		}				
		#endregion

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the entity, is tested case insensitively.</param>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name, including null, returns null.
			return null;
		}

		/// <summary>Retrieves the related entity of a super type, using a relation of a subtype in the hierarchy.</summary>
		/// <returns>null if the passed in name is unknown, otherwise a valid IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderReceiptFeedbackRatingRelations
	{
		/// <summary>
		/// These shared instances are built once, the first time the type is used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GoodsReceiptFeedbackEntityUsingGrtIdStatic = new OrderReceiptFeedbackRatingRelations().GoodsReceiptFeedbackEntityUsingGrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdOrdOrderNoStatic = new OrderReceiptFeedbackRatingRelations().PurchorderEntityUsingCoyIdOrdOrderNo;

		/// <summary>CTor</summary>
		static StaticOrderReceiptFeedbackRatingRelations()
		{
		}
	}
}
