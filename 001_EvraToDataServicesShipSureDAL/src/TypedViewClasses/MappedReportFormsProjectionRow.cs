using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MappedReportFormsProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class MappedReportFormsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="MappedReportFormsProjectionRow"/> class.</summary>
		public MappedReportFormsProjectionRow()
		{
		}
		/// <summary>Gets / sets field Frm_Id</summary>
		public System.String FormId { get;set; }
		/// <summary>Gets / sets field FormName</summary>
		public System.String FormName { get;set; }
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
