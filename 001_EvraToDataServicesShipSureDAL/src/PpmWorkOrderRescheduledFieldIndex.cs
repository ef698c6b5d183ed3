/*
 * Gives 44 field names int positions from 0 in declaration order, with AmountOfFields holding
 * their total.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmWorkOrderRescheduledFieldIndex
	{
		MlaIdRescheduleType,
		MlaIdStatus,
		PjiId,
		PorActive,
		PorApprovedBy,
		PorApprovedByRoleIdentifier,
		PorApprovedFromDueDate,
		PorApprovedFromInterval,
		PorApprovedInterval,
		PorApprovedOn,
		PorApproverExtendedBy,
		PorApproverRemark,
		PorChkHistoryComment,
		PorChkRacomment,
		PorChkShipWocomment,
		PorDueDate,
		PorExtendedBy,
		/// <summary>
		/// Has value 17, so adding or moving a member above it shifts this number.
		/// </summary>
		PorId,
		PorIsAcknowledged,
		PorIsHistoryMapped,
		PorIsRamapped,
		PorIsShipWomapped,
		PorOriginalFromDueDate,
		PorOriginalFromInterval,
		PorOriginalInterval,
		PorReason,
		PorRequestedBy,
		PorRequestedByRoleIdentifier,
		PorRequestedDueDate,
		PorRequestedFromDueDate,
		PorRequestedFromInterval,
		PorRequestedInterval,
		PorRequestedOn,
		PorRequestId,
		PorRequestNumber,
		PorRescheduledDate,
		PorSortIndex,
		PorUpdatedBy,
		PorUpdatedOn,
		PwhId,
		PwhIdParentWorkOrder,
		PwoId,
		PwrId,
		Rowguid,
		/// <summary>
		/// Equals 44 only while it stays the last member.
		/// </summary>
		AmountOfFields,
	}
}
