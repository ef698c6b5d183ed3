namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesVatreportBatchRequest entity.</summary>
	public enum VesVatreportBatchRequestFieldIndex
	{
		///<summary>FnlId. </summary>
		FnlId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VvrAccounts. </summary>
		VvrAccounts,
		///<summary>VvrCoyIds. </summary>
		VvrCoyIds,
		///<summary>VvrCreatedBy. </summary>
		VvrCreatedBy,
		///<summary>VvrCreatedOn. </summary>
		VvrCreatedOn,
		///<summary>VvrCreatedOnUtctime. </summary>
		VvrCreatedOnUtctime,
		///<summary>VvrDescription. </summary>
		VvrDescription,
		///<summary>VvrExlGlTran. </summary>
		VvrExlGlTran,
		///<summary>VvrId. </summary>
		VvrId,
		///<summary>VvrIsCommit. </summary>
		VvrIsCommit,
		///<summary>VvrMonth. </summary>
		VvrMonth,
		///<summary>VvrUpdatedBy. </summary>
		VvrUpdatedBy,
		///<summary>VvrUpdatedOn. </summary>
		VvrUpdatedOn,
		///<summary>VvrUpdatedOnUtctime. </summary>
		VvrUpdatedOnUtctime,
		/// <summary>
		/// Holds the field count of 15 (FnlId = 0 to VvrUpdatedOnUtctime = 14). Local and UTC
		/// created and updated times are separate fields, and each has its own index.
		/// </summary>
		AmountOfFields
	}
}
