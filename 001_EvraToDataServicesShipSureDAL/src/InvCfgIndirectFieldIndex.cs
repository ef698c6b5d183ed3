namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvCfgIndirect entity.</summary>
	public enum InvCfgIndirectFieldIndex
	{
		/// <summary>
		/// IciId is 5.
		/// </summary>
		Attribute,
		CliCmpId,
		CliCoyId,
		DstCmpId,
		DstCoyId,
		IciId,
		IsrId,
		Rowguid,
		SrcCoyId,
		/// <summary>
		/// AmountOfFields is 9.
		/// </summary>
		AmountOfFields,
	}
}
