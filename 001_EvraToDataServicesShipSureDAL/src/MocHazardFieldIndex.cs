namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocHazardFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocHazardFieldIndex
	{
		///<summary>ModId. </summary>
		ModId = 0, MohActive = 1, MohConsequences = 2, MohControls = 3, MohCreatedBy = 4, MohCreatedOn = 5, MohDeleted = 6, MohDescription = 7, MohId = 8, MohInitialLikelihood = 9, MohInitialSeverity = 10, MohIsAdditionalHazard = 11, MohLikelihood = 12, MohNo = 13, MohSeverity = 14, MohUpdatedBy = 15, MohUpdatedOn = 16, MohUpdatedSite = 17, MrkId = 18, RagId = 19, RahId = 20, RavId = 21, RghId = 22, Rowguid = 23, AmountOfFields = 24		
	};
}
