using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetOnboardCrewTransactionsForSync'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetOnboardCrewTransactionsForSyncResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetOnboardCrewTransactionsForSyncResultRow()
		{
		}

		/// <summary>Gets or sets field CrewFirstName. </summary>
        public System.String CrewFirstName { get; set; }

		/// <summary>Gets or sets field CrewId. </summary>
        public System.String CrewId { get; set; }

		/// <summary>Gets or sets field CrewLastName. </summary>
        public System.String CrewLastName { get; set; }

		/// <summary>Gets or sets field DepartmentName. </summary>
        public System.String DepartmentName { get; set; }

		/// <summary>Gets or sets field DepartmentShortCode. </summary>
        public System.String DepartmentShortCode { get; set; }

		/// <summary>Gets or sets field OnboardDays. </summary>
        public System.Nullable<System.Decimal> OnboardDays { get; set; }

		/// <summary>Gets or sets field OvertimeHours. </summary>
        public System.Nullable<System.Decimal> OvertimeHours { get; set; }

		/// <summary>Gets or sets field RankDescription. </summary>
        public System.String RankDescription { get; set; }

		/// <summary>Gets or sets field RankShortCode. </summary>
        public System.String RankShortCode { get; set; }

		/// <summary>Gets or sets field ServiceId. </summary>
        public System.String ServiceId { get; set; }

		/// <summary>Gets or sets field TotalDeductions. </summary>
        public System.Decimal TotalDeductions { get; set; }

		/// <summary>Gets or sets field TotalEarnings. </summary>
        public System.Decimal TotalEarnings { get; set; }

		/// <summary>Gets or sets field TravelDays. </summary>
        public System.Nullable<System.Decimal> TravelDays { get; set; }
    }
}
