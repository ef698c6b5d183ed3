namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesparticularTemplate entity.</summary>
	public enum VesparticularTemplateFieldIndex
	{
		///<summary>DepId. </summary>
		DepId,
		///<summary>EdtId. </summary>
		EdtId,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PtrActive. </summary>
		PtrActive,
		///<summary>PtrDeleted. </summary>
		PtrDeleted,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PtrManufacturerId. </summary>
		PtrManufacturerId,
		///<summary>PtrName. </summary>
		PtrName,
		///<summary>PtrParentId. </summary>
		PtrParentId,
		///<summary>PtrRemarks. </summary>
		PtrRemarks,
		///<summary>PtrUpdatedBy. </summary>
		PtrUpdatedBy,
		///<summary>PtrUpdatedOn. </summary>
		PtrUpdatedOn,
		///<summary>PtrYesNo. </summary>
		PtrYesNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 15 (DepId = 0 to Rowguid = 14). PtrId is 6 here but 29 in
		/// VesparticularFieldIndex, so indexes must never be passed between the two enums.
		/// </summary>
		AmountOfFields
	}
}
