/*
 * Supplies LLBLGen EntityField2 objects for each column of the order receipt feedback rating
 * entity through static getters. Each getter hands its OrderReceiptFeedbackRatingFieldIndex member
 * to EntityFieldFactory.Create and casts the returned object to EntityField2. There is no caching
 * or shared state, so every read is an independent call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderReceiptFeedbackRatingEntity</summary>
	public class OrderReceiptFeedbackRatingFields
	{
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// An instance of this class would carry nothing, because all access goes through the
			// static properties. No setup or call order is needed before reading CoyId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.CoyId);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.GrtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrtId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.GrtId);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdId
		{
			// OrdId and OrdOrderNo are two distinct index members, so filtering on one says
			// nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrdId);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrdOrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderNo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrdOrderNo);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrrComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrrComment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrrComment);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrrId);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrrRating field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrrRating
		{
			// The cast is explicit. A factory result of another type for OrrRating surfaces as an
			// InvalidCastException on first read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrrRating);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrrUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedBy);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.OrrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrrUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.OrrUpdatedOn);}
		}
		/// <summary>Creates a new OrderReceiptFeedbackRatingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A getter copied from this one keeps compiling with the wrong enum member, since
			// every property has the same return type. The index is the only thing that tells them
			// apart.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(OrderReceiptFeedbackRatingFieldIndex.Rowguid);}
		}
	}
}
