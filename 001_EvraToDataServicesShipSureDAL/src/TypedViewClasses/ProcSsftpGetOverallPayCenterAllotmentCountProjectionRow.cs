using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetOverallPayCenterAllotmentCountProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetOverallPayCenterAllotmentCountProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetOverallPayCenterAllotmentCountProjectionRow()
		{
		}

		/// <summary>Gets or sets field AllotmentCount. </summary>
        public System.Nullable<System.Int32> AllotmentCount { get; set; }

		/// <summary>Gets or sets field FundingStatus. </summary>
        public System.String FundingStatus { get; set; }

		/// <summary>Gets or sets field FundingStatusColor. </summary>
        public System.String FundingStatusColor { get; set; }

		/// <summary>Gets or sets field FundingStatusDescription. </summary>
        public System.String FundingStatusDescription { get; set; }
    }
}
