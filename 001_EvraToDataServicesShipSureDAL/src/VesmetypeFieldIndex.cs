namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vesmetype entity.</summary>
	public enum VesmetypeFieldIndex
	{
		///<summary>MetId. </summary>
		MetId,
		///<summary>MetType. </summary>
		MetType,
		///<summary>MetUpdatedBy. </summary>
		MetUpdatedBy,
		///<summary>MetUpdatedOn. </summary>
		MetUpdatedOn,
		///<summary>PgrId. </summary>
		PgrId,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 6 (MetId = 0 to Rowguid = 5). The value only equals the count
		/// while this member remains last.
		/// </summary>
		AmountOfFields
	}
}
