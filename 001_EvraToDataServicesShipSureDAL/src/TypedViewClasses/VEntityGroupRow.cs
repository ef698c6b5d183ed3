using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'VEntityGroup'</summary>
	[Serializable]
	public class VEntityGroupRow
	{
		/// <summary>Initializes a new instance of the <see cref="VEntityGroupRow"/> class.</summary>
		public VEntityGroupRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field CmpAddr</summary>
		public string CmpAddr { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpAlternateCode</summary>
		public string CmpAlternateCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpAuxCode</summary>
		public string CmpAuxCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpAuxiliaryCode</summary>
		public string CmpAuxiliaryCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpCoyId</summary>
		public string CmpCoyId { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpEmail</summary>
		public string CmpEmail { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpFax</summary>
		public string CmpFax { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpHeadOffice</summary>
		public string CmpHeadOffice { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpId</summary>
		public string CmpId { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpIso9000</summary>
		public System.Byte CmpIso9000 { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpLocalOffice</summary>
		public string CmpLocalOffice { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpLocCode</summary>
		public string CmpLocCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpMobile</summary>
		public string CmpMobile { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpName</summary>
		public string CmpName { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpNote</summary>
		public string CmpNote { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpPostCode</summary>
		public string CmpPostCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpRatingId</summary>
		public string CmpRatingId { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpState</summary>
		public string CmpState { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpSupType</summary>
		public string CmpSupType { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpTelephone</summary>
		public string CmpTelephone { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpTelex</summary>
		public string CmpTelex { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpTitle</summary>
		public string CmpTitle { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpTown</summary>
		public string CmpTown { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpUpdatedBy</summary>
		public string CmpUpdatedBy { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpUpdatedOn</summary>
		public System.DateTime CmpUpdatedOn { get; set;}

		/// <summary>Gets / sets value of TypedView field CmpWww</summary>
		public string CmpWww { get; set;}

		/// <summary>Gets / sets value of TypedView field CntId</summary>
		public string CntId { get; set;}

		/// <summary>Gets / sets value of TypedView field CopCreditDays</summary>
		public System.Nullable<System.Int32> CopCreditDays { get; set;}

		/// <summary>Gets / sets value of TypedView field CopPayAddress</summary>
		public string CopPayAddress { get; set;}

		/// <summary>Gets / sets value of TypedView field CopPayCntId</summary>
		public string CopPayCntId { get; set;}

		/// <summary>Gets / sets value of TypedView field CopPayName</summary>
		public string CopPayName { get; set;}

		/// <summary>Gets / sets value of TypedView field CopPayPostCode</summary>
		public string CopPayPostCode { get; set;}

		/// <summary>Gets / sets value of TypedView field CopPayTown</summary>
		public string CopPayTown { get; set;}

	}
}
