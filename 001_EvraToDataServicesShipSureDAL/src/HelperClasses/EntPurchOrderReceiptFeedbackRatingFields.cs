/*
 * Maps the EntPurchOrderReceiptFeedbackRating entity's columns to static EntityField2 properties.
 * Each property passes one EntPurchOrderReceiptFeedbackRatingFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class holds nothing between calls: data
 * flows from the index enum, through the factory, to the caller, who then uses the field in
 * LLBLGen Pro query expressions such as filters, sorts or projections.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntPurchOrderReceiptFeedbackRatingEntity</summary>
	public class EntPurchOrderReceiptFeedbackRatingFields
	{
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// GlobalErrorLogFields also has a CoyId property, but the two are not interchangeable.
			// The enum type passed here ties this field to the feedback rating entity, not to the
			// error log.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.EpoOrderNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpoOrderNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrComment
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrComment);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedBy);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedOn);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrId
		{
			// OfrId and OrfId differ only in letter order, and each getter passes its own index
			// member. When editing either line, check that the property name and the index member
			// name still match exactly, because swapping them compiles but returns the other
			// column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrId);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrRating
		{
			// The returned field describes the column, not a row's value. This getter applies no
			// range or null check on OfrRating, so any bound a query needs goes into the caller's
			// own predicate.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrRating);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedBy);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OfrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfrUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedOn);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.OrfId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrfId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId);}
		}
		/// <summary>Creates a new EntPurchOrderReceiptFeedbackRatingEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This getter has the same shape as every other property here: it is stateless and
			// caches nothing, and its cast fails at run time only if the factory returns a
			// non-EntityField2 object for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackRatingFieldIndex.Rowguid);}
		}
	}
}
