using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new EntPurchOrderReceiptFeedbackRatingEntity objects.
	/// </summary>
	[Serializable]
	public class EntPurchOrderReceiptFeedbackRatingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchOrderReceiptFeedbackRatingEntity>
	{
		/// <summary>
		/// CTor
		/// </summary>
		public EntPurchOrderReceiptFeedbackRatingEntityFactory() : 
				base("EntPurchOrderReceiptFeedbackRatingEntity", EntityType.EntPurchOrderReceiptFeedbackRatingEntity, false)
		{
		}
		/// <summary>
		/// Creates a new, empty EntityObject
		/// </summary>
		/// <returns>a new, empty, EntityObject</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Uses the fields passed in as given, so the caller must supply a fields set built for
			// EntPurchOrderReceiptFeedbackRatingEntity, such as the one returned by this factory's
			// CreateFields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntPurchOrderReceiptFeedbackRatingEntity(fields);
			return toReturn;
		}
	}
}
