namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MastRank.
	/// </summary>
	public enum MastRankFieldIndex
	{
		/// <summary>
		/// Alphabetical order places RnkActive at 0 and RnkId at 7.
		/// </summary>
		RnkActive = 0,
		RnkAltCode1 = 1,
		RnkAltCode2 = 2,
		RnkAltDesc1 = 3,
		RnkAltDesc2 = 4,
		RnkDesc = 5,
		RnkGroup = 6,
		RnkId = 7,
		RnkIdCrew = 8,
		RnkSeq = 9,
		RnkSubGroup = 10,
		RnkUpdatedBy = 11,
		RnkUpdatedOn = 12,
		Rowguid = 13,
		/// <summary>
		/// Fourteen fields, 0 to 13, give 14.
		/// </summary>
		AmountOfFields = 14
	}
}
