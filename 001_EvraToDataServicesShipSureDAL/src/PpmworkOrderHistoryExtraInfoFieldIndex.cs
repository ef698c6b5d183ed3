/*
 * Numbers 26 field names from 0 in declaration order, so AmountOfFields is 26.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmworkOrderHistoryExtraInfoFieldIndex
	{
		CbtId,
		CmpId,
		GrdId,
		HcdAcknowledgedBy,
		HcdAcknowledgedOn,
		HcdComments,
		HcdCompletedFromControlOfWork,
		HcdFrequency,
		/// <summary>
		/// Values belong to each enum alone: HcdId is 8 here but 4 in
		/// PpmworkOrderHistoryCbmdetailFieldIndex.
		/// </summary>
		HcdId,
		HcdIsAcknowledged,
		HcdIsComponentActiveForRwd,
		HcdReportReceivedDate,
		HcdSamplingMethod,
		HcdSamplingPoint,
		HcdSpareCost,
		HcdSpareCurId,
		HcdUpdatedBy,
		HcdUpdatedOn,
		MaxRiskFactorRatId,
		MigratedDataSrcReferenceId,
		MlaIdAcknowledgementByType,
		MlaIdSource,
		PwhId,
		Rowguid,
		TcmId,
		TtcId,
		AmountOfFields,
	}
}
