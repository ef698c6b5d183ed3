/*
 * Indexes the nine count columns of MODataQualitySummaryByPoolIdResult from zero; AmountOfFields
 * is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MODataQualitySummaryByPoolIdResult.
	/// </summary>
	public enum MODataQualitySummaryByPoolIdResultFieldIndex
	{
		TotalCrewInMobilisationCell = 0,
		/// <summary>
		/// From here the columns come in exists/do-not-exist pairs, the exists count at each odd
		/// index and its counterpart right after it.
		/// </summary>
		NoOfCrewForWhomPrimaryNokexists = 1,
		NoOfCrewForWhomPrimaryNokdoNotExists = 2,
		NoOfCrewForWhomPrimaryNokprimaryContactExists = 3,
		NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists = 4,
		NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists = 5,
		NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists = 6,
		NoOfCrewForWhomPhotoExists = 7,
		NoOfCrewForWhomPhotoDoNotExists = 8,
		AmountOfFields = 9
	}
}
