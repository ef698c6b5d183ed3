using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetHazOccTypeList'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetHazOccTypeListResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetHazOccTypeListResultRow()
		{
		}

		/// <summary>Gets or sets field ClassOrReportName. </summary>
        public System.String ClassOrReportName { get; set; }

		/// <summary>Gets or sets field Identifier. </summary>
        public System.String Identifier { get; set; }

		/// <summary>Gets or sets field IsClassification. </summary>
        public System.Nullable<System.Boolean> IsClassification { get; set; }

		/// <summary>Gets or sets field ParentId. </summary>
        public System.String ParentId { get; set; }
    }
}
