namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselContractSupplier entity.</summary>
	public enum VesselContractSupplierFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>CstId. </summary>
		CstId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VcsCmpId. </summary>
		VcsCmpId,
		///<summary>VcsComments. </summary>
		VcsComments,
		///<summary>VcsDeleted. </summary>
		VcsDeleted,
		///<summary>VcsEndDate. </summary>
		VcsEndDate,
		///<summary>VcsId. </summary>
		VcsId,
		///<summary>VcsBelvito. </summary>
		VcsBelvito,
		///<summary>VcsStartDate. </summary>
		VcsStartDate,
		///<summary>VcsStatus. </summary>
		VcsStatus,
		///<summary>VcsTier. </summary>
		VcsTier,
		///<summary>VcsUpdatedBy. </summary>
		VcsUpdatedBy,
		///<summary>VcsUpdatedOn. </summary>
		VcsUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 16 (AccId = 0 to VesId = 15). VcsId is 8 here but 12 in
		/// VesselCharacteristicsFieldIndex, so the two must not be mixed.
		/// </summary>
		AmountOfFields
	}
}
