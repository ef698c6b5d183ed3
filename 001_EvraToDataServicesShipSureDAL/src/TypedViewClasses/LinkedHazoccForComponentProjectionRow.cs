using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LinkedHazoccForComponentProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class LinkedHazoccForComponentProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="LinkedHazoccForComponentProjectionRow"/> class.</summary>
		public LinkedHazoccForComponentProjectionRow()
		{
		}
		/// <summary>Gets / sets field CategoryType</summary>
		public System.String CategoryType { get;set; }
		/// <summary>Gets / sets field CategoryTypeId</summary>
		public System.String CategoryTypeId { get;set; }
		/// <summary>Gets / sets field Classification</summary>
		public System.String Classification { get;set; }
		/// <summary>Gets / sets field ClassificationId</summary>
		public System.String ClassificationId { get;set; }
		/// <summary>Gets / sets field ComponentId</summary>
		public System.String ComponentId { get;set; }
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field ImrId</summary>
		public System.String ImrId { get;set; }
		/// <summary>Gets / sets field OccurrenceDate</summary>
		public Nullable<System.DateTime> OccurrenceDate { get;set; }
		/// <summary>Gets / sets field ParentReportType</summary>
		public System.String ParentReportType { get;set; }
		/// <summary>Gets / sets field ParentReportTypeId</summary>
		public System.String ParentReportTypeId { get;set; }
		/// <summary>Gets / sets field ReferenceNumber</summary>
		public System.String ReferenceNumber { get;set; }
		/// <summary>Gets / sets field ReportDate</summary>
		public Nullable<System.DateTime> ReportDate { get;set; }
		/// <summary>Gets / sets field ReportDescription</summary>
		public System.String ReportDescription { get;set; }
		/// <summary>Gets / sets field Severity</summary>
		public System.String Severity { get;set; }
		/// <summary>Gets / sets field SeverityId</summary>
		public System.String SeverityId { get;set; }
		/// <summary>Gets / sets field StatusDescription</summary>
		public System.String StatusDescription { get;set; }
		/// <summary>Gets / sets field StatusId</summary>
		public System.String StatusId { get;set; }
	}
}
