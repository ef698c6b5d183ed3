using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGoodsReceiptFeedbackRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGoodsReceiptFeedbackRelations()
		{
			// Built once when the static class is first touched. All users share this one relation
			// object.
			OrderReceiptFeedbackRatingEntityUsingGrtIdStatic = new GoodsReceiptFeedbackRelations().OrderReceiptFeedbackRatingEntityUsingGrtId;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: GoodsReceiptFeedback.GrtId - OrderReceiptFeedbackRating.GrtId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderReceiptFeedbackRatingEntityUsingGrtIdStatic;
	}
}
