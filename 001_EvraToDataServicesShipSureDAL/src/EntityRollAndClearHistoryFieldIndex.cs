namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Values are positions in the field array, starting at zero.
	/// </summary>
	public enum EntityRollAndClearHistoryFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId,
		///<summary>ErhCreatedBy. </summary>
		ErhCreatedBy,
		///<summary>ErhCreatedOn. </summary>
		ErhCreatedOn,
		///<summary>ErhId. </summary>
		ErhId,
		///<summary>ErhRollAndClearDate. </summary>
		ErhRollAndClearDate,
		///<summary>ErhUpdatedOn. </summary>
		ErhUpdatedOn,
		///<summary>ErhUpdtedBy. </summary>
		ErhUpdtedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Must stay last: its value equals the count of fields above, so new fields go before it.
		/// </summary>
		AmountOfFields
	}
}
