namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocBookmarkFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocBookmarkFieldIndex
	{
		///<summary>BklId. </summary>
		BklId = 0, MobCreatedBy = 1, MobCreatedOn = 2, MobDeleted = 3, MobId = 4, MobUpdatedBy = 5, MobUpdatedOn = 6, MobUpdatedSite = 7, MohId = 8, MrkId = 9, RahId = 10, RavId = 11, Rowguid = 12, AmountOfFields = 13		
	};
}
