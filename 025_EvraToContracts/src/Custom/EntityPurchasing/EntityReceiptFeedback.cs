/*
 * Data contract for feedback on an order, carrying a feedback type, a nullable rating, a comment
 * and an IsRating flag.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	[DataContract]
	public class EntityReceiptFeedback
	{
		[DataMember]
		public string FeedbackTypeId { get; set; }

		[DataMember]
		public string FeedbackType { get; set; }

		[DataMember]
		public string CoyId { get; set; }

		[DataMember]
		public string OrderNumber { get; set; }

		/// <summary>
		/// Null when no rating was sent; a plain int would turn that into 0.
		/// </summary>
		[DataMember]
		public Nullable<int> OrderRating { get; set; }

		[DataMember]
		public string OrderComment { get; set; }

		[DataMember]
		public string OfrId { get; set; }

		[DataMember]
		public bool IsRating { get; set; }
	}
}
