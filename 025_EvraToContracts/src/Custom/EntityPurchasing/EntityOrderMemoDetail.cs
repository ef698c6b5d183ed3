using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
	/// <summary>
	/// Memo attached to an order. Sender and recipient identifiers are carried separately.
	/// </summary>
	[DataContract]
	public class EntityOrderMemoDetail
	{
		[DataMember]
		public string MemoId { get; set; }

		#region Sender Details
		/// <summary>
		/// User Id of Person who sends the Memo
		/// </summary>
		[DataMember]
		public string MemoFrom { get; set; }

		/// <summary>
		/// User Id of Person To whom the memo is to be seen.
		/// </summary>
		[DataMember]
		public string MemoTo { get; set; }

		/// <summary>
		/// Title of the Memo
		/// </summary>
		[DataMember]
		public string MemoTitle { get; set; }

		/// <summary>
		/// Message for the Memo
		/// </summary>
		[DataMember]
		public string MemoMessage { get; set; }


		/// <summary>
		/// Date of the Memo
		/// </summary>
		[DataMember]
		public DateTime? MemoDate { get; set; }


		/// <summary>
		/// Flag indicates if the recipient user has taken an action against the memo.
		/// </summary>
		[DataMember]
		public bool IsReplied { get; set; }

		/// <summary>
		/// Unique Identifier for Category.
		/// </summary>
		[DataMember]
		public string CategoryId { get; set; }

		/// <summary>
		/// Character value which describes the Memo Category.
		/// </summary>
		[DataMember]
		public string CategoryDescripton { get; set; }

		/// <summary>
		/// Unique Identifier for Company.
		/// </summary>
		[DataMember]
		public string CoyId { get; set; }

		[DataMember]
		public string OrderNumber { get; set; }
		#endregion

		#region Recipient Details

		/// <summary>
		/// The recipient fields sit apart from MemoTo. Both are serialised and nothing here keeps
		/// them in step.
		/// </summary>
		[DataMember]
		public string MemoToUserId { get; set; }

		[DataMember]
		public string MemoToCompanyId { get; set; }
		#endregion

		[DataMember]
		public string Justification { get; set; }

		/// <summary>
		/// Null means not assessed, as distinct from false.
		/// </summary>
		[DataMember]
		public Nullable<bool> IsBudgetExceed { get; set; }


	}
}
