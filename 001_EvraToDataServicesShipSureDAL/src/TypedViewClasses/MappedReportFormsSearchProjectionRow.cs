using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MappedReportFormsSearchProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class MappedReportFormsSearchProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="MappedReportFormsSearchProjectionRow"/> class.</summary>
		public MappedReportFormsSearchProjectionRow()
		{
		}
		/// <summary>Gets / sets field Frm_Id</summary>
		public System.String FormId { get;set; }
		/// <summary>Gets / sets field FormName</summary>
		public System.String FormName { get;set; }
		/// <summary>Gets / sets field MappedJobsCount</summary>
		public Nullable<System.Int32> MappedJobsCount { get;set; }
		/// <summary>Gets / sets field Pgr_Id</summary>
		public System.String PgrId { get;set; }
		/// <summary>Gets / sets field Pjl_Id</summary>
		public System.String PjlId { get;set; }
		/// <summary>Gets / sets field rownum</summary>
		public Nullable<System.Int64> Rownum { get;set; }
		/// <summary>Gets / sets field Sar_Id</summary>
		public System.String SystemAreaName { get;set; }
	}
}
