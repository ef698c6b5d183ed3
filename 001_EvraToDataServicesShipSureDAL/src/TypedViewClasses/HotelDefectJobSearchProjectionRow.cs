using System;
using System.CodeDom.Compiler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// Class which represents a row in the projection (a row which is not a typed entity but contains various selected fields).
	/// <br/><br/>
	/// Entity properties available:
	/// <li>CalendarBasedCounter: Char(30, 0, 0), nullable.</li>
	/// <li>CalendarType: Char(4, 0, 0), nullable.</li>
	/// <li>EventCounter: Char(30, 0, 0), nullable.</li>
	/// <li>IsCritical: Bit, nullable.</li>
	/// <li>JobCode: VarChar(64, 0, 0), nullable.</li>
	/// <li>JobId: VarChar(24, 0, 0), nullable.</li>
	/// <li>JobIntervalType: Char(1, 0, 0), nullable.</li>
	/// <li>JobName: VarChar(256, 0, 0), nullable.</li>
	/// <li>JobType: Char(1, 0, 0), nullable.</li>
	/// <li>MappedComponentCount: Int, nullable.</li>
	/// <li>MlaIndicationType: Char(256, 0, 0), nullable.</li>
	/// <li>MlaIndicationTypeId: Char(4, 0, 0), nullable.</li>
	/// <li>RevolutionCounter: Char(30, 0, 0), nullable.</li>
	/// <li>RunningHoursCounter: Char(30, 0, 0), nullable.</li>
	/// <li>RunningHoursToRangeCounter: Char(30, 0, 0), nullable.</li>
	/// <li>SystemArea: VarChar(64, 0, 0), nullable.</li>
	/// <li>SystemAreaId: Char(4, 0, 0), nullable.</li>
	/// <li>TotalRecords: Int, nullable.</li>
	/// <li>UpdatedOn: DateTime, nullable.</li>
	/// </summary>
	[Serializable()]
	public class HotelDefectJobSearchProjectionRow
	{
		#region Class Member Declarations
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="HotelDefectJobSearchProjectionRow"/> class.
		/// </summary>
		public HotelDefectJobSearchProjectionRow() { }
		#region Class Property Declarations
		/// <summary>Gets / sets field 'CalendarBasedCounter'.</summary>
		public System.String CalendarBasedCounter { get; set;}
		/// <summary>Gets / sets field 'CalendarType'.</summary>
		public System.String CalendarType { get; set;}
		/// <summary>Gets / sets field 'EventCounter'.</summary>
		public System.String EventCounter { get; set;}
		/// <summary>Gets / sets field 'IsCritical'.</summary>
		public System.Boolean? IsCritical { get; set;}
		/// <summary>Gets / sets field 'MLA_JobCode'.</summary>
		public System.String JobCode { get; set;}
		/// <summary>Gets / sets field 'MLA_JobId'.</summary>
		public System.String JobId { get; set;}
		/// <summary>Gets / sets field 'MLA_JobIntervalType'.</summary>
		public System.String JobIntervalType { get; set;}
		/// <summary>Gets / sets field 'MLA_JobName'.</summary>
		public System.String JobName { get; set;}
		/// <summary>Gets / sets field 'MLA_JobType'.</summary>
		public System.String JobType { get; set;}
		/// <summary>Gets / sets field 'MappedComponentCount'.</summary>
		public System.Int32? MappedComponentCount { get; set;}
		/// <summary>Gets / sets field 'MLA_IndicationType'.</summary>
		public System.String MlaIndicationType { get; set;}
		/// <summary>Gets / sets field 'MLA_IndicationTypeId'.</summary>
		public System.String MlaIndicationTypeId { get; set;}
		/// <summary>Gets / sets field 'RevolutionCounter'.</summary>
		public System.String RevolutionCounter { get; set;}
		/// <summary>Gets / sets field 'RunningHoursCounter'.</summary>
		public System.String RunningHoursCounter { get; set;}
		/// <summary>Gets / sets field 'RunningHoursToRangeCounter'.</summary>
		public System.String RunningHoursToRangeCounter { get; set;}
		/// <summary>Gets / sets field 'SystemArea'.</summary>
		public System.String SystemArea { get; set;}
		/// <summary>Gets / sets field 'SystemAreaId'.</summary>
		public System.String SystemAreaId { get; set;}
		/// <summary>Gets / sets field 'TotalRecords'.</summary>
		public System.Int32? TotalRecords { get; set;}
		/// <summary>Gets / sets field 'UpdatedOn'.</summary>
		public System.DateTime? UpdatedOn { get; set;}
		#endregion
	}
}
