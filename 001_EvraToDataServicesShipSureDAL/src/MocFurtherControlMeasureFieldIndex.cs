namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocFurtherControlMeasureFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocFurtherControlMeasureFieldIndex
	{
		///<summary>MfmActionDate. </summary>
		MfmActionDate = 0, MfmCreatedBy = 1, MfmCreatedOn = 2, MfmFurtherRisk = 3, MfmId = 4, MfmNo = 5, MfmReviewDate = 6, MfmUpdatedBy = 7, MfmUpdatedOn = 8, MfmUpdatedSite = 9, MohId = 10, RahId = 11, Rowguid = 12, AmountOfFields = 13		
	};
}
