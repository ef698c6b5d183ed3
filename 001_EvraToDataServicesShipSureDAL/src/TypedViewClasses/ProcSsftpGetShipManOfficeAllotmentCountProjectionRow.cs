using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetShipManOfficeAllotmentCountProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetShipManOfficeAllotmentCountProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetShipManOfficeAllotmentCountProjectionRow()
		{
		}

		/// <summary>Gets or sets field AllotmentCount. </summary>
        public System.Nullable<System.Int32> AllotmentCount { get; set; }

		/// <summary>Gets or sets field InvoiceStatus. </summary>
        public System.Nullable<System.Int16> InvoiceStatus { get; set; }
    }
}
