namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselAppraisersForRankResult entity.</summary>
	public enum VesselAppraisersForRankResultFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId,
		///<summary>Crwname. </summary>
		Crwname,
		///<summary>RnkShortCode. </summary>
		RnkShortCode,
		///<summary>RnkSequenceNumber. </summary>
		RnkSequenceNumber,
		///<summary>RnkId. </summary>
		RnkId,
		/// <summary>
		/// Holds the field count of 5 (CrwId = 0 to RnkId = 4). The members are not alphabetical,
		/// so their order is positional and must be kept.
		/// </summary>
		AmountOfFields
	}
}
