using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'SectionHierarchyWithAttachmentProjection'</summary>
	[Serializable]
	public class SectionHierarchyWithAttachmentProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SectionHierarchyWithAttachmentProjectionRow"/> class.</summary>
		public SectionHierarchyWithAttachmentProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field HasAttachmentAdded</summary>
		public System.Nullable<System.Boolean> HasAttachmentAdded { get; set;}

		/// <summary>Gets / sets value of TypedView field HierarchyLevel</summary>
		public System.Nullable<System.Int32> HierarchyLevel { get; set;}

		/// <summary>Gets / sets value of TypedView field ParentSecId</summary>
		public string ParentSecId { get; set;}

		/// <summary>Gets / sets value of TypedView field ParentVisId</summary>
		public string ParentVisId { get; set;}

		/// <summary>Gets / sets value of TypedView field PtrId</summary>
		public string PtrId { get; set;}

		/// <summary>Gets / sets value of TypedView field SecId</summary>
		public string SecId { get; set;}

		/// <summary>Gets / sets value of TypedView field SectionCode</summary>
		public string SectionCode { get; set;}

		/// <summary>Gets / sets value of TypedView field SectionName</summary>
		public string SectionName { get; set;}

		/// <summary>Gets / sets value of TypedView field SectionSequence</summary>
		public System.Nullable<System.Decimal> SectionSequence { get; set;}

		/// <summary>Gets / sets value of TypedView field TotalAttachments</summary>
		public System.Nullable<System.Int32> TotalAttachments { get; set;}

		/// <summary>Gets / sets value of TypedView field VisId</summary>
		public string VisId { get; set;}

	}
}
