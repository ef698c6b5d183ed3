namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Veshulltype entity.</summary>
	public enum VeshulltypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VhtHullType. </summary>
		VhtHullType,
		///<summary>VhtId. </summary>
		VhtId,
		///<summary>VhtUpdatedBy. </summary>
		VhtUpdatedBy,
		///<summary>VhtUpdatedOn. </summary>
		VhtUpdatedOn,
		/// <summary>
		/// Holds the field count of 5 (Rowguid = 0 to VhtUpdatedOn = 4).
		/// </summary>
		AmountOfFields
	}
}
