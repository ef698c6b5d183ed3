/*
 * Holds one row of a component search result: component identity, maker, condition, position and
 * warranty columns, the counter flags and a TotalRecords count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ComponentSearh'.</summary>
	[Serializable]
	public class ComponentSearhProjectionRow {
		public string AlternateName { get;set; }
		
		public string AlternativePartNumber { get;set; }
		
		public string ComponentClassCode { get;set; }
		
		public string ComponentCode { get;set; }
		
		public string ComponentId { get;set; }
		
		public string ComponentName { get;set; }
		
		public string ComponentPosition { get;set; }
		
		/// <summary>
		/// ComponentSequence is a nullable int; under Comparer&lt;int?&gt;.Default a null value
		/// sorts before every number.
		/// </summary>
		public System.Nullable<int> ComponentSequence { get;set; }
		
		public string ComponentType { get;set; }
		
		public string ConditionName { get;set; }
		
		public string ConditionSourceId { get;set; }
		
		public string DepartmentId { get;set; }
		
		public string Designer { get;set; }
		
		/// <summary>
		/// EventCounter, RevolutionCounter and RunningHourCounter are nullable bools, not counts.
		/// </summary>
		public System.Nullable<bool> EventCounter { get;set; }
		
		public System.Nullable<bool> IsActive { get;set; }
		
		/// <summary>
		/// IsCritical is a nullable byte here, not a bool, so mapping it to a bool field needs a
		/// conversion.
		/// </summary>
		public System.Nullable<byte> IsCritical { get;set; }
		
		public string MakerId { get;set; }
		
		public string MakerName { get;set; }
		
		public string MlaIdConditionSource { get;set; }
		
		/// <summary>
		/// ParentComponentId is a string id, and the row holds no link to its parent object.
		/// </summary>
		public string ParentComponentId { get;set; }
		
		public string PwcId { get;set; }
		
		public System.Nullable<bool> RevolutionCounter { get;set; }
		
		public System.Nullable<bool> RunningHourCounter { get;set; }
		
		public string SerialNumber { get;set; }
		
		public string SystemAreaId { get;set; }
		
		/// <summary>
		/// TotalRecords is a nullable int stored on each row, so an empty result gives no row to
		/// read it from.
		/// </summary>
		public System.Nullable<int> TotalRecords { get;set; }
		
		public System.Nullable<System.DateTime> WarrantyDate { get;set; }
	}
}
