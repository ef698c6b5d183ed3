using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'VDocMobileAppDoc'</summary>
	[Serializable]
	public class VDocMobileAppDocRow
	{
		/// <summary>Initializes a new instance of the <see cref="VDocMobileAppDocRow"/> class.</summary>
		public VDocMobileAppDocRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field CdtId</summary>
		public string CdtId { get; set;}

		/// <summary>Gets / sets value of TypedView field DocActive</summary>
		public System.Boolean DocActive { get; set;}

		/// <summary>Gets / sets value of TypedView field DocDesc</summary>
		public string DocDesc { get; set;}

		/// <summary>Gets / sets value of TypedView field DocId</summary>
		public string DocId { get; set;}

		/// <summary>Gets / sets value of TypedView field DocMultipleAllowed</summary>
		public System.Boolean DocMultipleAllowed { get; set;}

		/// <summary>Gets / sets value of TypedView field DocMultipleCountry</summary>
		public System.Boolean DocMultipleCountry { get; set;}

		/// <summary>Gets / sets value of TypedView field DocNumberCheck</summary>
		public System.Boolean DocNumberCheck { get; set;}

		/// <summary>Gets / sets value of TypedView field DocRef</summary>
		public string DocRef { get; set;}

		/// <summary>Gets / sets value of TypedView field DocSeq</summary>
		public System.Nullable<System.Int32> DocSeq { get; set;}

		/// <summary>Gets / sets value of TypedView field DocShortName</summary>
		public string DocShortName { get; set;}

		/// <summary>Gets / sets value of TypedView field DocValidPrimary</summary>
		public System.Boolean DocValidPrimary { get; set;}

		/// <summary>Gets / sets value of TypedView field Guidelines</summary>
		public string Guidelines { get; set;}

		/// <summary>Gets / sets value of TypedView field MaxImages</summary>
		public System.Nullable<System.Int32> MaxImages { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresCountry</summary>
		public System.Nullable<System.Boolean> RequiresCountry { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresIssueDate</summary>
		public System.Nullable<System.Boolean> RequiresIssueDate { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresIssuedBy</summary>
		public System.Nullable<System.Boolean> RequiresIssuedBy { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresIssueExpiry</summary>
		public System.Nullable<System.Boolean> RequiresIssueExpiry { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresName</summary>
		public System.Nullable<System.Boolean> RequiresName { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresNumber</summary>
		public System.Nullable<System.Byte> RequiresNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field RequiresPlace</summary>
		public System.Nullable<System.Boolean> RequiresPlace { get; set;}

	}
}
