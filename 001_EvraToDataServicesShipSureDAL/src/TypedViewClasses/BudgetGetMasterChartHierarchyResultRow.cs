/*
 * Holds one row of a chart hierarchy projection, with two groups of id, description, parent, tree,
 * level and flag columns plus a node type.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetGetMasterChartHierarchy'.</summary>
	[Serializable]
	public class BudgetGetMasterChartHierarchyResultRow {
		public string CmdAccId { get;set; }
		
		public string CmdDesc { get;set; }
		
		public string CmdId { get;set; }
		
		public System.Nullable<bool> CmdInactive { get;set; }
		
		public System.Nullable<bool> CmdIsPosting { get;set; }
		
		/// <summary>
		/// CmdLevel and CtdLevel are nullable ints, and a null level is a separate case from level
		/// 0.
		/// </summary>
		public System.Nullable<int> CmdLevel { get;set; }
		
		/// <summary>
		/// The row keeps no reference to any other row, so a caller that wants a tree has to build
		/// it from the Parent, Tree and Level values.
		/// </summary>
		public string CmdParent { get;set; }
		
		public System.Nullable<int> CmdSeq { get;set; }
		
		public string CmdTree { get;set; }
		
		public string CmhId { get;set; }
		
		public string CtdAccId { get;set; }
		
		public string CtdDesc { get;set; }
		
		public string CtdId { get;set; }
		
		public System.Nullable<int> CtdInvType { get;set; }
		
		public System.Nullable<bool> CtdIsActive { get;set; }
		
		public System.Nullable<bool> CtdIsPosting { get;set; }
		
		public System.Nullable<int> CtdLevel { get;set; }
		
		public string CtdParent { get;set; }
		
		public string CtdTree { get;set; }
		
		public System.Nullable<bool> IsLubOil { get;set; }
		
		/// <summary>
		/// NodeType is a plain string, and this class defines no fixed set of values for it.
		/// </summary>
		public string NodeType { get;set; }
		
		public System.Nullable<int> OcvsmasterCount { get;set; }
	}
}
