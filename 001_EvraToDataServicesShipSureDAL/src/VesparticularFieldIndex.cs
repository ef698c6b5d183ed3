namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vesparticular entity.</summary>
	public enum VesparticularFieldIndex
	{
		///<summary>AccIdServiceAccountCode. </summary>
		AccIdServiceAccountCode,
		///<summary>AccIdSpareAccountCode. </summary>
		AccIdSpareAccountCode,
		///<summary>CamId. </summary>
		CamId,
		///<summary>ClsId. </summary>
		ClsId,
		///<summary>CmpIdServiceDefaultSupplier. </summary>
		CmpIdServiceDefaultSupplier,
		///<summary>CmpIdSpareDefaultSupplier. </summary>
		CmpIdSpareDefaultSupplier,
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>DepId. </summary>
		DepId,
		///<summary>EdtId. </summary>
		EdtId,
		///<summary>McaContractItemId. </summary>
		McaContractItemId,
		///<summary>MlaIdAlternativeNumber. </summary>
		MlaIdAlternativeNumber,
		///<summary>MlaIdIconType. </summary>
		MlaIdIconType,
		///<summary>MlaIdRequestStatus. </summary>
		MlaIdRequestStatus,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>PptId. </summary>
		PptId,
		///<summary>PtrActive. </summary>
		PtrActive,
		///<summary>PtrAlternateName. </summary>
		PtrAlternateName,
		///<summary>PtrAlternativeNumber. </summary>
		PtrAlternativeNumber,
		///<summary>PtrAmos. </summary>
		PtrAmos,
		///<summary>PtrAmosDeptNo. </summary>
		PtrAmosDeptNo,
		///<summary>PtrClassificationcode. </summary>
		PtrClassificationcode,
		///<summary>PtrCode. </summary>
		PtrCode,
		///<summary>PtrCreatedBy. </summary>
		PtrCreatedBy,
		///<summary>PtrCreatedOn. </summary>
		PtrCreatedOn,
		///<summary>PtrDate. </summary>
		PtrDate,
		///<summary>PtrDeleted. </summary>
		PtrDeleted,
		///<summary>PtrDescrType. </summary>
		PtrDescrType,
		///<summary>PtrDetails. </summary>
		PtrDetails,
		///<summary>PtrEventCounter. </summary>
		PtrEventCounter,
		///<summary>PtrId. </summary>
		PtrId,
		///<summary>PtrLocation. </summary>
		PtrLocation,
		///<summary>PtrMainEquipment. </summary>
		PtrMainEquipment,
		///<summary>PtrManufacturerId. </summary>
		PtrManufacturerId,
		///<summary>PtrModel. </summary>
		PtrModel,
		///<summary>PtrName. </summary>
		PtrName,
		///<summary>PtrParentId. </summary>
		PtrParentId,
		///<summary>PtrPicture. </summary>
		PtrPicture,
		///<summary>PtrPosition. </summary>
		PtrPosition,
		///<summary>PtrQrcodeImage. </summary>
		PtrQrcodeImage,
		///<summary>PtrQuantity. </summary>
		PtrQuantity,
		///<summary>PtrRejectComment. </summary>
		PtrRejectComment,
		///<summary>PtrRequestClosedBy. </summary>
		PtrRequestClosedBy,
		///<summary>PtrRequestClosedOn. </summary>
		PtrRequestClosedOn,
		///<summary>PtrRequestNumber. </summary>
		PtrRequestNumber,
		///<summary>PtrRevolutionCounter. </summary>
		PtrRevolutionCounter,
		///<summary>PtrRunningHoursCounter. </summary>
		PtrRunningHoursCounter,
		///<summary>PtrSequence. </summary>
		PtrSequence,
		///<summary>PtrSerNo. </summary>
		PtrSerNo,
		///<summary>PtrSortIndex. </summary>
		PtrSortIndex,
		///<summary>PtrType. </summary>
		PtrType,
		///<summary>PtrUpdatedBy. </summary>
		PtrUpdatedBy,
		///<summary>PtrUpdatedOn. </summary>
		PtrUpdatedOn,
		///<summary>PtrWarrantyEndDate. </summary>
		PtrWarrantyEndDate,
		///<summary>PtrYesNo. </summary>
		PtrYesNo,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 56 (AccIdServiceAccountCode = 0 to VesId = 55). Because the
		/// list is long and alphabetical, inserting one field by name renumbers every field after
		/// it.
		/// </summary>
		AmountOfFields
	}
}
