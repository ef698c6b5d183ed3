namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MemoDetailsProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MemoDetailsProjectionFieldIndex
	{
		///<summary>MorId. </summary>
		MorId = 0, CoyId = 1, OrdOrderNo = 2, OrdId = 3, MorFrom = 4, MorTo = 5, MorTitle = 6, MorDate = 7, OntName = 8, OrdOrderName = 9, OrdStage = 10, VesName = 11, MorMessage = 12, OrdNotes = 13, OrdAmosdKey = 14, VesselCo = 15, AmountOfFields = 16		
	};
}
