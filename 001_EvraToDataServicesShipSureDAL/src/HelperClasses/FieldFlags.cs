namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Flags the generated entities apply to all their fields (as SD.LLBLGen.Pro.ORMSupportClasses.SharedEntityFieldFlags).
	/// </summary>
	[System.Flags]
	public enum FieldFlags
	{
		/// <summary>The entity's key comes from a sequence.</summary>
		Sequence = 1
	}
}
