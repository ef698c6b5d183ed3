/*
 * Holds one row of a job projection: component and job names, due and last completed dates,
 * frequency, status and rank codes, and a TotalRecords count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AdditionalJobToMap'.</summary>
	[Serializable]
	public class AdditionalJobToMapProjectionRow {
		public string ComponentName { get;set; }
		
		public System.Nullable<System.DateTime> DueDate { get;set; }
		
		/// <summary>
		/// Frequency is a nullable int that has no unit of its own; FrequencyType and
		/// FrequencyTypeShortCode are separate strings, and nothing here checks them against each
		/// other.
		/// </summary>
		public System.Nullable<int> Frequency { get;set; }
		
		public string FrequencyType { get;set; }
		
		public string FrequencyTypeShortCode { get;set; }
		
		public System.Nullable<bool> IsCritical { get;set; }
		
		public string JobName { get;set; }
		
		public string JobTypeDescription { get;set; }
		
		public string JobTypeId { get;set; }
		
		public System.Nullable<System.DateTime> LastCompletedDate { get;set; }
		
		public string ResponsibleRankDescription { get;set; }
		
		public string ResponsibleRankShortCode { get;set; }
		
		public string StatusDescription { get;set; }
		
		public string StatusShortCode { get;set; }
		
		/// <summary>
		/// TotalRecords is stored on each row object rather than on a wrapper, so a caller that
		/// gets an empty result has no row to read the count from.
		/// </summary>
		public System.Nullable<int> TotalRecords { get;set; }
		
		public string Type { get;set; }
		
		public string WorkOrderId { get;set; }
	}
}
