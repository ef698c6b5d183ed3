/*
 * Holds one row of a company search result: name, codes, address and contact columns, assigned
 * type ids and names, vetting request and status columns, and a TotalRecord count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'CompanyMasterSearch'.</summary>
	[Serializable]
	public class CompanyMasterSearchProjectionRow {
		public string AlternateCode { get;set; }
		
		public string AuxilaryCode { get;set; }
		
		public string CmpAddress { get;set; }
		
		public string CmpId { get;set; }
		
		public string CmpName { get;set; }
		
		/// <summary>
		/// CmpTypeAssignedIds and CmpTypeAssignedNames are single strings even though their names
		/// are plural; any splitting is left to the consumer.
		/// </summary>
		public string CmpTypeAssignedIds { get;set; }
		
		public string CmpTypeAssignedNames { get;set; }
		
		public string Country { get;set; }
		
		public string Email { get;set; }
		
		public string Ports { get;set; }
		
		public string Telephone { get;set; }
		
		/// <summary>
		/// TotalRecord is a nullable int stored on each row, so a search that returns no rows has
		/// nothing to read it from.
		/// </summary>
		public System.Nullable<int> TotalRecord { get;set; }
		
		public string Town { get;set; }
		
		public string VettingRequestBy { get;set; }
		
		public string VettingRequestCanClosRemarks { get;set; }
		
		public System.Nullable<System.DateTime> VettingRequestDate { get;set; }
		
		public string VettingRequestServices { get;set; }
		
		public string VettingRequestType { get;set; }
		
		public string VettingStatus { get;set; }
		
		/// <summary>
		/// VettingStatusColor is a plain string, and no color format is checked here.
		/// </summary>
		public string VettingStatusColor { get;set; }
		
		public string VettingStatusShortCode { get;set; }
	}
}
