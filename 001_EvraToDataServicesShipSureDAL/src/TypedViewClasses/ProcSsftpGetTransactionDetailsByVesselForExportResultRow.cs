using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetTransactionDetailsByVesselForExport'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetTransactionDetailsByVesselForExportResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetTransactionDetailsByVesselForExportResultRow()
		{
		}

		/// <summary>Gets or sets field CliDescription. </summary>
        public System.String CliDescription { get; set; }

		/// <summary>Gets or sets field CurrentMonth. </summary>
        public System.Nullable<System.Int32> CurrentMonth { get; set; }

		/// <summary>Gets or sets field CurrentYear. </summary>
        public System.Nullable<System.Int32> CurrentYear { get; set; }

		/// <summary>Gets or sets field LastName. </summary>
        public System.String LastName { get; set; }

		/// <summary>Gets or sets field PayItemName. </summary>
        public System.String PayItemName { get; set; }

		/// <summary>Gets or sets field PCN. </summary>
        public System.String Pcn { get; set; }

		/// <summary>Gets or sets field PpoFormula. </summary>
        public System.String PpoFormula { get; set; }

		/// <summary>Gets or sets field PpoFormulaValue. </summary>
        public System.String PpoFormulaValue { get; set; }

		/// <summary>Gets or sets field PpoValue. </summary>
        public System.Nullable<System.Decimal> PpoValue { get; set; }

		/// <summary>Gets or sets field RankDescription. </summary>
        public System.String RankDescription { get; set; }

		/// <summary>Gets or sets field VesselName. </summary>
        public System.String VesselName { get; set; }
    }
}
