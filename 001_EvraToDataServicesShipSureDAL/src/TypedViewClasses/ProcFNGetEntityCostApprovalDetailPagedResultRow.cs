using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntityCostApprovalDetailPagedResult</summary>
	[Serializable]
	public class ProcFNGetEntityCostApprovalDetailPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntityCostApprovalDetailPagedResultRow()
		{
		}
		
		/// <summary>Property for column ApprovalStatusDescription</summary>
		public string ApprovalStatusDescription { get; set; }
		
		/// <summary>Property for column AstId</summary>
		public string AstId { get; set; }
		
		/// <summary>Property for column AstOrigin</summary>
		public string AstOrigin { get; set; }
		
		/// <summary>Property for column Attribute</summary>
		public Nullable<Int32> Attribute { get; set; }
		
		/// <summary>Property for column AuthLevel</summary>
		public Nullable<Int32> AuthLevel { get; set; }
		
		/// <summary>Property for column AuthLevelRequired</summary>
		public Nullable<Int32> AuthLevelRequired { get; set; }
		
		/// <summary>Property for column CmpId</summary>
		public string CmpId { get; set; }
		
		/// <summary>Property for column CmpName</summary>
		public string CmpName { get; set; }
		
		/// <summary>Property for column CountAcc</summary>
		public Nullable<Int32> CountAcc { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column CoyName</summary>
		public string CoyName { get; set; }

        /// <summary>
        /// Property for column CurId. It is a string like the other identifier columns, so a NULL
        /// value from the stored procedure is held as null rather than as an empty string, and
        /// callers must check for null before using it. It sits between CoyName and DepId, in the
        /// same alphabetical order as the other properties. Renaming it would break any code that
        /// expects the property to carry the column's name, which every other property in this row
        /// follows.
        /// </summary>
        public string CurId { get; set; }
		
		/// <summary>Property for column DepId</summary>
		public string DepId { get; set; }
		
		/// <summary>Property for column DepName</summary>
		public string DepName { get; set; }
		
		/// <summary>Property for column DocumentEttId</summary>
		public string DocumentEttId { get; set; }
		
		/// <summary>Property for column InhCreatedOn</summary>
		public Nullable<DateTime> InhCreatedOn { get; set; }
		
		/// <summary>Property for column InhDateSupInv</summary>
		public Nullable<DateTime> InhDateSupInv { get; set; }
		
		/// <summary>Property for column InhDateSupPay</summary>
		public Nullable<DateTime> InhDateSupPay { get; set; }
		
		/// <summary>Property for column InhId</summary>
		public string InhId { get; set; }
		
		/// <summary>Property for column InhIndid</summary>
		public string InhIndid { get; set; }
		
		/// <summary>Property for column InhJournalType</summary>
		public string InhJournalType { get; set; }
		
		/// <summary>Property for column InhOrder</summary>
		public string InhOrder { get; set; }
		
		/// <summary>Property for column InhOrigin</summary>
		public string InhOrigin { get; set; }
		
		/// <summary>Property for column InhStartedAsCommitment</summary>
		public Nullable<Boolean> InhStartedAsCommitment { get; set; }
		
		/// <summary>Property for column InhStatus</summary>
		public Nullable<Int32> InhStatus { get; set; }
		
		/// <summary>Property for column InhSupInv</summary>
		public string InhSupInv { get; set; }
		
		/// <summary>Property for column InhText</summary>
		public string InhText { get; set; }
		
		/// <summary>Property for column InhTotalCurr</summary>
		public Nullable<Decimal> InhTotalCurr { get; set; }
		
		/// <summary>Property for column InhTotalUsd</summary>
		public Nullable<Decimal> InhTotalUsd { get; set; }
		
		/// <summary>Property for column InhVoucher</summary>
		public string InhVoucher { get; set; }
		
		/// <summary>Property for column IsRecoveryAutoConsume</summary>
		public Nullable<Boolean> IsRecoveryAutoConsume { get; set; }
		
		/// <summary>Property for column IsRecoveryLinkedAndNotConsumed</summary>
		public Nullable<Boolean> IsRecoveryLinkedAndNotConsumed { get; set; }
		
		/// <summary>Property for column JrnShortDesc</summary>
		public string JrnShortDesc { get; set; }
		
		/// <summary>Property for column Maxacc</summary>
		public string Maxacc { get; set; }
		
		/// <summary>Property for column PreviousInhId</summary>
		public string PreviousInhId { get; set; }
		
		/// <summary>Property for column ProjectCode</summary>
		public string ProjectCode { get; set; }
		
		/// <summary>Property for column ProjectCodeDesc</summary>
		public string ProjectCodeDesc { get; set; }
		
		/// <summary>Property for column RollBackReason</summary>
		public string RollBackReason { get; set; }
	}
}
