using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetPayrollSummaryDetailsPagedResult'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetPayrollSummaryDetailsPagedResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetPayrollSummaryDetailsPagedResultRow()
		{
		}

		/// <summary>Gets or sets field AccumulativeBalance. </summary>
        public System.Nullable<System.Decimal> AccumulativeBalance { get; set; }

		/// <summary>Gets or sets field CliCurrency. </summary>
        public System.String CliCurrency { get; set; }

		/// <summary>Gets or sets field CliDescription. </summary>
        public System.String CliDescription { get; set; }

		/// <summary>Gets or sets field CliID. </summary>
        public System.String CliId { get; set; }

		/// <summary>Gets or sets field Comments. </summary>
        public System.String Comments { get; set; }

		/// <summary>Gets or sets field ContractualEarning. </summary>
        public System.Nullable<System.Decimal> ContractualEarning { get; set; }

		/// <summary>Gets or sets field Contribution. </summary>
        public System.Nullable<System.Decimal> Contribution { get; set; }

		/// <summary>Gets or sets field CrewNoContractCount. </summary>
        public System.Nullable<System.Int32> CrewNoContractCount { get; set; }

		/// <summary>Gets or sets field Deduction. </summary>
        public System.Nullable<System.Decimal> Deduction { get; set; }

		/// <summary>Gets or sets field Earning. </summary>
        public System.Nullable<System.Decimal> Earning { get; set; }

		/// <summary>Gets or sets field EastimatedBalance. </summary>
        public System.Nullable<System.Decimal> EastimatedBalance { get; set; }

		/// <summary>Gets or sets field Expenses. </summary>
        public System.Nullable<System.Decimal> Expenses { get; set; }

		/// <summary>Gets or sets field Id. </summary>
        public System.Int32 Id { get; set; }

		/// <summary>Gets or sets field IsVesselOnboard. </summary>
        public System.Nullable<System.Boolean> IsVesselOnboard { get; set; }

		/// <summary>Gets or sets field LeaverAccumulatedBalance. </summary>
        public System.Nullable<System.Decimal> LeaverAccumulatedBalance { get; set; }

		/// <summary>Gets or sets field PayEttId. </summary>
        public System.String PayEttId { get; set; }

		/// <summary>Gets or sets field PayID. </summary>
        public System.String PayId { get; set; }

		/// <summary>Gets or sets field RollOverBalance. </summary>
        public System.Nullable<System.Decimal> RollOverBalance { get; set; }

		/// <summary>Gets or sets field TotalRowCount. </summary>
        public System.Nullable<System.Int32> TotalRowCount { get; set; }

		/// <summary>Gets or sets field VesID. </summary>
        public System.String VesId { get; set; }

		/// <summary>Gets or sets field VesName. </summary>
        public System.String VesName { get; set; }
    }
}
