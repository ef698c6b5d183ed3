namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MakerRelation.
	/// </summary>
	public enum MakerRelationFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero, so RelId sorts after the Cmp and Mla columns.
		/// </summary>
		CmpChild = 0,
		CmpDeleted = 1,
		CmpParent = 2,
		CmpRelationId = 3,
		MlaIdRelationType = 4,
		RelId = 5,
		Rowguid = 6,
		UpdatedBy = 7,
		UpdatedOn = 8,
		/// <summary>
		/// Nine fields, 0 to 8, give 9.
		/// </summary>
		AmountOfFields = 9
	}
}
