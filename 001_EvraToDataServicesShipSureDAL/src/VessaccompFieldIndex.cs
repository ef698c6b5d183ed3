namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vessaccomp entity.</summary>
	public enum VessaccompFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>InvAddr1. </summary>
		InvAddr1,
		///<summary>InvAddr2. </summary>
		InvAddr2,
		///<summary>InvAddr3. </summary>
		InvAddr3,
		///<summary>InvAddr4. </summary>
		InvAddr4,
		///<summary>InvAddr5. </summary>
		InvAddr5,
		///<summary>InvAddr6. </summary>
		InvAddr6,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VccCmpid. </summary>
		VccCmpid,
		///<summary>VccMgmtEnd. </summary>
		VccMgmtEnd,
		///<summary>VccMgmtStart. </summary>
		VccMgmtStart,
		///<summary>VccRunMgmtEnd. </summary>
		VccRunMgmtEnd,
		///<summary>VccRunMgmtStart. </summary>
		VccRunMgmtStart,
		///<summary>VccShortCode. </summary>
		VccShortCode,
		///<summary>VccSummerBudgetEnd. </summary>
		VccSummerBudgetEnd,
		///<summary>VccSummerBudgetStart. </summary>
		VccSummerBudgetStart,
		///<summary>VccSummerSeasonEnd. </summary>
		VccSummerSeasonEnd,
		///<summary>VccSummerSeasonStart. </summary>
		VccSummerSeasonStart,
		///<summary>VccUpdatedBy. </summary>
		VccUpdatedBy,
		///<summary>VccUpdatedOn. </summary>
		VccUpdatedOn,
		///<summary>VccVcode. </summary>
		VccVcode,
		///<summary>VccVesName. </summary>
		VccVesName,
		///<summary>VccWinterBudgetEnd. </summary>
		VccWinterBudgetEnd,
		///<summary>VccWinterBudgetStart. </summary>
		VccWinterBudgetStart,
		///<summary>VccWinterSeasonEnd. </summary>
		VccWinterSeasonEnd,
		///<summary>VccWinterSeasonStart. </summary>
		VccWinterSeasonStart,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 27 (CoyId = 0 to VesId = 26). Each season and budget start and
		/// end is a separate field.
		/// </summary>
		AmountOfFields
	}
}
