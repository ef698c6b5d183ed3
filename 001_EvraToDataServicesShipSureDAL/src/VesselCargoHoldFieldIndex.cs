namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCargoHold entity.</summary>
	public enum VesselCargoHoldFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VchBale. </summary>
		VchBale,
		///<summary>VchBreadth. </summary>
		VchBreadth,
		///<summary>VchCompart. </summary>
		VchCompart,
		///<summary>VchContain20. </summary>
		VchContain20,
		///<summary>VchContain40. </summary>
		VchContain40,
		///<summary>VchContain45. </summary>
		VchContain45,
		///<summary>VchDeleted. </summary>
		VchDeleted,
		///<summary>VchGrain. </summary>
		VchGrain,
		///<summary>VchId. </summary>
		VchId,
		///<summary>VchLength. </summary>
		VchLength,
		///<summary>VchReeferPlugs. </summary>
		VchReeferPlugs,
		///<summary>VchRemarks. </summary>
		VchRemarks,
		///<summary>VchUpdatedBy. </summary>
		VchUpdatedBy,
		///<summary>VchUpdatedOn. </summary>
		VchUpdatedOn,
		///<summary>VchUwtf. </summary>
		VchUwtf,
		///<summary>VchVolume. </summary>
		VchVolume,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 18 (Rowguid = 0 to VesId = 17). The three container-size fields
		/// sit at indexes 4 to 6.
		/// </summary>
		AmountOfFields
	}
}
