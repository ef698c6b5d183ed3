using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetSalaryTransferLettersProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetSalaryTransferLettersProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetSalaryTransferLettersProjectionRow()
		{
		}

		/// <summary>Gets or sets field CalId. </summary>
        public System.String CalId { get; set; }

		/// <summary>Gets or sets field CreatedBy. </summary>
        public System.String CreatedBy { get; set; }

		/// <summary>Gets or sets field CreatedOn. </summary>
        public System.Nullable<System.DateTime> CreatedOn { get; set; }

		/// <summary>Gets or sets field CrwForename. </summary>
        public System.String CrwForename { get; set; }

		/// <summary>Gets or sets field CrwID. </summary>
        public System.String CrwId { get; set; }

		/// <summary>Gets or sets field CrwMiddleNames. </summary>
        public System.String CrwMiddleNames { get; set; }

		/// <summary>Gets or sets field CrwPID. </summary>
        public System.String CrwPid { get; set; }

		/// <summary>Gets or sets field CrwSurname. </summary>
        public System.String CrwSurname { get; set; }

		/// <summary>Gets or sets field CrwTitle. </summary>
        public System.String CrwTitle { get; set; }

		/// <summary>Gets or sets field CtlId. </summary>
        public System.String CtlId { get; set; }

		/// <summary>Gets or sets field CtlNotes. </summary>
        public System.String CtlNotes { get; set; }

		/// <summary>Gets or sets field ExpiryDate. </summary>
        public System.Nullable<System.DateTime> ExpiryDate { get; set; }

		/// <summary>Gets or sets field IssueDate. </summary>
        public System.Nullable<System.DateTime> IssueDate { get; set; }

		/// <summary>Gets or sets field IssuedBy. </summary>
        public System.String IssuedBy { get; set; }

		/// <summary>Gets or sets field IssuedById. </summary>
        public System.String IssuedById { get; set; }

		/// <summary>Gets or sets field NatId. </summary>
        public System.String NatId { get; set; }

		/// <summary>Gets or sets field Nationality. </summary>
        public System.String Nationality { get; set; }

		/// <summary>Gets or sets field NOCReceivedOn. </summary>
        public System.Nullable<System.DateTime> NocreceivedOn { get; set; }

		/// <summary>Gets or sets field NoOfAttachment. </summary>
        public System.Nullable<System.Int32> NoOfAttachment { get; set; }

		/// <summary>Gets or sets field RankDescription. </summary>
        public System.String RankDescription { get; set; }

		/// <summary>Gets or sets field RankShortCode. </summary>
        public System.String RankShortCode { get; set; }

		/// <summary>Gets or sets field Status. </summary>
        public System.String Status { get; set; }

		/// <summary>Gets or sets field StatusId. </summary>
        public System.Nullable<System.Int32> StatusId { get; set; }

		/// <summary>Gets or sets field TotalRowCount. </summary>
        public System.Nullable<System.Int32> TotalRowCount { get; set; }

		/// <summary>Gets or sets field UpdatedBy. </summary>
        public System.String UpdatedBy { get; set; }

		/// <summary>Gets or sets field UpdatedOn. </summary>
        public System.Nullable<System.DateTime> UpdatedOn { get; set; }
    }
}
