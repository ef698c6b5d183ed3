/*
 * Gives 46 field names int positions from 0 in declaration order, ending with AmountOfFields as
 * their count of 46.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmjobFieldIndex
	{
		CbtId,
		EdtId,
		JalIdJobClass,
		JalIdJobIntervalType,
		JalIdJobSchedule,
		JalIdScheduleBasedOn,
		MigratedDataSrcReferenceId,
		MlaIdIndicationType,
		MlaIdRequestStatus,
		PgrId,
		PjaId,
		PjbAmos,
		PjbApplicableForControlOfWork,
		PjbCertificationAndTrainingRequired,
		PjbCreatedBy,
		PjbCreatedOn,
		PjbCriticality,
		PjbDeleted,
		PjbEfomRequired,
		PjbHseassessment,
		/// <summary>
		/// PjbId resolves to 20, and any member inserted above it moves that value.
		/// </summary>
		PjbId,
		PjbIntervalDefaultValue,
		PjbJsaPermit,
		PjbJsaRequired,
		PjbName,
		PjbOriginSource,
		PjbRejectComment,
		PjbRequestClosedBy,
		PjbRequestClosedOn,
		PjbRequestNumber,
		PjbRequiredHodapproval,
		PjbRequiredOfficeApproval,
		PjbRoundJobComponentTitle,
		PjbSortIndex,
		PjbToolsAndJigsRequired,
		PjbUpdatedBy,
		PjbUpdatedOn,
		PjbVesselJobDescription,
		PjcId,
		PjdId,
		PjiId,
		PjlId,
		PmlId,
		PptId,
		Rowguid,
		VesId,
		/// <summary>
		/// Counts only the members declared before it.
		/// </summary>
		AmountOfFields,
	}
}
