using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpBudGetOperationalChartHierarchy'</summary>
	[Serializable()]
	public partial class ProcSsftpBudGetOperationalChartHierarchyResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpBudGetOperationalChartHierarchyResultRow()
		{
		}
		/// <summary> Property for column 'accountCode'</summary>
		public string AccountCode { get; set; }
		/// <summary> Property for column 'BudgetViewName'</summary>
		public string BudgetViewName { get; set; }
		/// <summary> Property for column 'chartInactive'</summary>
		public System.Nullable<bool> ChartInactive { get; set; }
		/// <summary> Property for column 'chdDescription'</summary>
		public string ChdDescription { get; set; }
		/// <summary> Property for column 'chdLevel'</summary>
		public System.Nullable<int> ChdLevel { get; set; }
		/// <summary> Property for column 'isPosting'</summary>
		public System.Nullable<bool> IsPosting { get; set; }
		/// <summary> Property for column 'parentAccountCode'</summary>
		public string ParentAccountCode { get; set; }
		/// <summary> Property for column 'sortOrder'</summary>
		public System.Nullable<int> SortOrder { get; set; }
		/// <summary> Property for column 'templateID'</summary>
		public string TemplateId { get; set; }
		/// <summary> Property for column 'tree'</summary>
		public string Tree { get; set; }
	}
}
