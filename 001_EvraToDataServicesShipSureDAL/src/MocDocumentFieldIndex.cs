namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocDocumentFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocDocumentFieldIndex
	{
		///<summary>MdtCreatedBy. </summary>
		MdtCreatedBy = 0, MdtCreatedOn = 1, MdtDescription = 2, MdtId = 3, MdtIsDeleted = 4, MdtTitle = 5, MdtUpdatedBy = 6, MdtUpdatedOn = 7, MoaId = 8, ModId = 9, Rowguid = 10, AmountOfFields = 11		
	};
}
