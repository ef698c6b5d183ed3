namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselComponentCount entity.</summary>
	public enum VesselComponentCountFieldIndex
	{
		///<summary>PgcCount. </summary>
		PgcCount,
		///<summary>PgcId. </summary>
		PgcId,
		///<summary>PgcUpdatedBy. </summary>
		PgcUpdatedBy,
		///<summary>PgcUpdatedOn. </summary>
		PgcUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 7 (PgcCount = 0 to VesId = 6).
		/// </summary>
		AmountOfFields
	}
}
