using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetMoclandingStatisticDetail'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetMoclandingStatisticDetailResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetMoclandingStatisticDetailResultRow()
		{
		}

		/// <summary>Gets or sets field ModId. </summary>
        public System.String ModId { get; set; }

		/// <summary>Gets or sets field UpdatedSite. </summary>
        public System.String UpdatedSite { get; set; }

		/// <summary>Gets or sets field ReferenceNumber. </summary>
        public System.Nullable<System.Int32> ReferenceNumber { get; set; }

		/// <summary>Gets or sets field Objective. </summary>
        public System.String Objective { get; set; }

		/// <summary>Gets or sets field DetailOfChange. </summary>
        public System.String DetailOfChange { get; set; }

		/// <summary>Gets or sets field ReasonOfChange. </summary>
        public System.String ReasonOfChange { get; set; }

		/// <summary>Gets or sets field StartDate. </summary>
        public System.Nullable<System.DateTime> StartDate { get; set; }

		/// <summary>Gets or sets field EndDate. </summary>
        public System.Nullable<System.DateTime> EndDate { get; set; }

		/// <summary>Gets or sets field MOCType. </summary>
        public System.String Moctype { get; set; }

		/// <summary>Gets or sets field RiskFactor. </summary>
        public System.Nullable<System.Int32> RiskFactor { get; set; }

		/// <summary>Gets or sets field RiskFactorDescripton. </summary>
        public System.String RiskFactorDescripton { get; set; }

		/// <summary>Gets or sets field StatusId. </summary>
        public System.String StatusId { get; set; }

		/// <summary>Gets or sets field StatusShortCode. </summary>
        public System.String StatusShortCode { get; set; }

		/// <summary>Gets or sets field StatusDescription. </summary>
        public System.String StatusDescription { get; set; }

		/// <summary>Gets or sets field PendingTaskCount. </summary>
        public System.Nullable<System.Int32> PendingTaskCount { get; set; }

		/// <summary>Gets or sets field OpenOrdersCount. </summary>
        public System.Nullable<System.Int32> OpenOrdersCount { get; set; }

		/// <summary>Gets or sets field ExpiredPermitCount. </summary>
        public System.Nullable<System.Int32> ExpiredPermitCount { get; set; }

		/// <summary>Gets or sets field IsEscalated. </summary>
        public System.Nullable<System.Boolean> IsEscalated { get; set; }

		/// <summary>Gets or sets field ReviewerFirstName. </summary>
        public System.String ReviewerFirstName { get; set; }

		/// <summary>Gets or sets field RoleName. </summary>
        public System.String RoleName { get; set; }
    }
}
