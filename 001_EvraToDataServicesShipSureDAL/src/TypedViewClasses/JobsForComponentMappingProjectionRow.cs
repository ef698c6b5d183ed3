using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'JobsForComponentMappingProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class JobsForComponentMappingProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="JobsForComponentMappingProjectionRow"/> class.</summary>
		public JobsForComponentMappingProjectionRow()
		{
		}
		/// <summary>Gets / sets field CalendarBasedCounter</summary>
		public System.String CalEndarBasedCounter { get;set; }
		/// <summary>Gets / sets field CalendarRangeToValue</summary>
		public Nullable<System.Int32> CalendarRangeToValue { get;set; }
		/// <summary>Gets / sets field CalenderType</summary>
		public System.String CalEnderType { get;set; }
		/// <summary>Gets / sets field EventCounter</summary>
		public System.String EventCounter { get;set; }
		/// <summary>Gets / sets field IsCritical</summary>
		public Nullable<System.Boolean> IsCritical { get;set; }
		/// <summary>Gets / sets field JobClassId</summary>
		public System.String JobClassId { get;set; }
		/// <summary>Gets / sets field JobCode</summary>
		public System.String JobCode { get;set; }
		/// <summary>Gets / sets field JobId</summary>
		public System.String JobId { get;set; }
		/// <summary>Gets / sets field JobIntervalType</summary>
		public System.String JobIntervalType { get;set; }
		/// <summary>Gets / sets field JobIntervalTypeId</summary>
		public System.String JobIntervalTypeId { get;set; }
		/// <summary>Gets / sets field JobName</summary>
		public System.String JobName { get;set; }
		/// <summary>Gets / sets field JobType</summary>
		public System.String JobType { get;set; }
		/// <summary>Gets / sets field JsaPermit</summary>
		public Nullable<System.Boolean> JsaPermit { get;set; }
		/// <summary>Gets / sets field JsaRequired</summary>
		public Nullable<System.Boolean> JsaRequired { get;set; }
		/// <summary>Gets / sets field MappedComponentCount</summary>
		public Nullable<System.Int32> MappedComponentCount { get;set; }
		/// <summary>Gets / sets field MlaIndicationType</summary>
		public System.String MlaIndicationType { get;set; }
		/// <summary>Gets / sets field MlaIndicationTypeId</summary>
		public System.String MlaIndicationTypeId { get;set; }
		/// <summary>Gets / sets field RevolutionCounter</summary>
		public System.String RevolutionCounter { get;set; }
		/// <summary>Gets / sets field RunningHoursCounter</summary>
		public System.String RunningHoursCounter { get;set; }
		/// <summary>Gets / sets field RunningHoursToRangeCounter</summary>
		public System.String RunningHoursToRangeCounter { get;set; }
		/// <summary>Gets / sets field ScheduleBasedOnId</summary>
		public System.String ScheduleBasedOnId { get;set; }
		/// <summary>Gets / sets field ScheduleBasedOnName</summary>
		public System.String ScheduleBasedOnName { get;set; }
		/// <summary>Gets / sets field SystemArea</summary>
		public System.String SystemArea { get;set; }
		/// <summary>Gets / sets field SystemAreaId</summary>
		public System.String SystemAreaId { get;set; }
		/// <summary>Gets / sets field TotalRecords</summary>
		public Nullable<System.Int32> TotalRecords { get;set; }
		/// <summary>Gets / sets field UpdatedOn</summary>
		public Nullable<System.DateTime> UpdatedOn { get;set; }
		/// <summary>Gets / sets field VesselName</summary>
		public System.String VesselName { get;set; }
	}
}
