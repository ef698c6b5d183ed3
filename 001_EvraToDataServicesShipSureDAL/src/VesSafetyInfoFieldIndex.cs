namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesSafetyInfo entity.</summary>
	public enum VesSafetyInfoFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VciId. </summary>
		VciId,
		///<summary>VciLsa. </summary>
		VciLsa,
		///<summary>VciUpdatedBy. </summary>
		VciUpdatedBy,
		///<summary>VciUpdatedOn. </summary>
		VciUpdatedOn,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 6, because the members are numbered implicitly from 0 (Rowguid
		/// = 0 to VesId = 5). The field index is a position, so adding, removing or reordering a
		/// member above this line shifts every later index and changes the count.
		/// </summary>
		AmountOfFields
	}
}
