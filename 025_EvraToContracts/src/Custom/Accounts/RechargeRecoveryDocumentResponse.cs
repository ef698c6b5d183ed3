/*
 * Describes one document linked to a recharge, recovery or GL recovery, with file details,
 * category, cloud flag and size, and audit fields. RechargeId, RecoveryId and GLRecoveryId hold
 * the id kinds that RechargeRecoveryDocumentRequest sends in its three lists. This lets a caller
 * match each returned document to the id that produced it. IsRecharge and RechRecoveryGeneratedOn
 * are non-nullable, so they always arrive, defaulting to false and DateTime.MinValue.
 */
using EvraTo.DataServices.Shared.Enumerations.Document;
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RechargeRecoveryDocumentResponse
    {
		[System.Runtime.Serialization.DataMember()]
		public string DocumentId { get; set; }

		/// <summary>
		/// A plain bool that defaults to false, so a document never marked as cloud arrives as not
		/// cloud.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool IsCloudDoc { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public bool IncludeOnInvoice { get; set; }

		/// <summary>
		/// The three link ids are separate strings. Which of them a document fills is decided where
		/// the response is built, not here.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string RechargeId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string RecoveryId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string GLRecoveryId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string EtxId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string EtxTable { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string FileName { get; set; }

		/// <summary>
		/// FileType and DocumentCategory are nullable enums that are null when unset. The property
		/// DocumentCategory has the same name as its type, which C# resolves by context.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public DocumentFileType? FileType { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public DocumentCategory? DocumentCategory { get; set; }

		/// <summary>
		/// An int, so sizes above int.MaxValue bytes (about 2 GB) cannot be held.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public int CloudDocSize { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string UpdatedBy { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public DateTime? UpdatedOn { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string LinkedId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string DocumentDescription { get; set; }

	    /// <summary>
	    /// Unlike the nullable UpdatedOn, this date is always present and is DateTime.MinValue if
	    /// never set.
	    /// </summary>
	    [System.Runtime.Serialization.DataMember()]
	    public DateTime RechRecoveryGeneratedOn { get; set; }

	    [System.Runtime.Serialization.DataMember()]
	    public bool IsRecharge { get; set; }
    }
}
