/*
 * Holds one row of a chart template hierarchy, giving account, template and grouping ids with
 * sequence numbers and a set of nullable flags.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ChartTemplateHierarchy'.</summary>
	[Serializable]
	public class ChartTemplateHierarchyProjectionRow {
		public string AccountCode { get;set; }
		
		public string CieId { get;set; }
		
		public string CmhAccDesc { get;set; }
		
		public string CmhAccId { get;set; }
		
		public System.Nullable<int> CtdSeq { get;set; }
		
		public string CtdViewId { get;set; }
		
		public string CtsCode { get;set; }
		
		public string CtsGroupingShortCode { get;set; }
		
		/// <summary>
		/// CtsSequenceNo is a nullable decimal while CtdSeq is a nullable int, so sorting by both
		/// needs them in a common type first.
		/// </summary>
		public System.Nullable<decimal> CtsSequenceNo { get;set; }
		
		public System.Nullable<int> CtsType { get;set; }
		
		/// <summary>
		/// This flag and every Is flag below it is a nullable bool, so each one can be true, false
		/// or null.
		/// </summary>
		public System.Nullable<bool> IsExistInBudgetCrewCost { get;set; }
		
		public System.Nullable<bool> IsExistInBudgetOtherCrewCost { get;set; }
		
		public System.Nullable<bool> IsNationalityApplicable { get;set; }
		
		public System.Nullable<bool> IsPosting { get;set; }
		
		public System.Nullable<bool> IsSplitUp { get;set; }
		
		public System.Nullable<bool> IsSplitUpApplicableForCba { get;set; }
		
		public System.Nullable<bool> IsTemplateIncluded { get;set; }
		
		/// <summary>
		/// ParentId is a string id, and the row holds no link to the parent row itself.
		/// </summary>
		public string ParentId { get;set; }
		
		public string TemplateDescription { get;set; }
		
		public string TemplateId { get;set; }
	}
}
