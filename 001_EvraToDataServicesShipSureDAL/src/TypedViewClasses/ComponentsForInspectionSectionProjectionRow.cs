/*
 * Holds one component row for an inspection section, with identity, maker, position, type and
 * serial columns and a TotalRecords count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ComponentsForInspectionSection'.</summary>
	[Serializable]
	public class ComponentsForInspectionSectionProjectionRow {
		public string AlternateName { get;set; }
		
		public string AlternativePartNumber { get;set; }
		
		public string ComponentClassCode { get;set; }
		
		public string ComponentCode { get;set; }
		
		public string ComponentId { get;set; }
		
		public string ComponentName { get;set; }
		
		public string ComponentPosition { get;set; }
		
		public string ComponentType { get;set; }
		
		public string Designer { get;set; }
		
		public System.Nullable<bool> IsActive { get;set; }
		
		/// <summary>
		/// IsCritical is a nullable byte here, not a bool, so a conversion is needed wherever a
		/// bool is expected.
		/// </summary>
		public System.Nullable<byte> IsCritical { get;set; }
		
		public string MakerName { get;set; }
		
		public string ParentComponentId { get;set; }
		
		public string SerialNumber { get;set; }
		
		public string SystemAreaId { get;set; }
		
		/// <summary>
		/// TotalRecords is a nullable int stored on each row, so with no rows there is nothing to
		/// read it from.
		/// </summary>
		public System.Nullable<int> TotalRecords { get;set; }
	}
}
