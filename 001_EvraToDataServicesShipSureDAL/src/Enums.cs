using SD.LLBLGen.Pro.ORMSupportClasses;
 

namespace EvraTo.DataServices.ShipSure.DAL
{
	#region Enums

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestErrorType'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestErrorTypeFieldIndex
	{
		/// <summary>BreaksWeek. </summary>
		BreaksWeek,
		/// <summary>ErrorLong. </summary>
		ErrorLong,
		/// <summary>ErrorShort. </summary>
		ErrorShort,
		/// <summary>IsAllowableException. </summary>
		IsAllowableException,
		/// <summary>RgmId. </summary>
		RgmId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>WetId. </summary>
		WetId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestErrors'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestErrorsFieldIndex
	{
		/// <summary>HalfHour. </summary>
		HalfHour,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>WerId. </summary>
		WerId,
		/// <summary>WerUpdatedBy. </summary>
		WerUpdatedBy,
		/// <summary>WerUpdatedOn. </summary>
		WerUpdatedOn,
		/// <summary>WerWorking. </summary>
		WerWorking,
		/// <summary>WetId. </summary>
		WetId,
		/// <summary>WktId. </summary>
		WktId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestMasterList'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestMasterListFieldIndex
	{
		/// <summary>Active. </summary>
		Active,
		/// <summary>AppId. </summary>
		AppId,
		/// <summary>CrwId. </summary>
		CrwId,
		/// <summary>CrwIdTp. </summary>
		CrwIdTp,
		/// <summary>RnkId. </summary>
		RnkId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SetId. </summary>
		SetId,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>WkrIsCrwHrsExternal. </summary>
		WkrIsCrwHrsExternal,
		/// <summary>WrkEnd. </summary>
		WrkEnd,
		/// <summary>WrkId. </summary>
		WrkId,
		/// <summary>WrkRemark. </summary>
		WrkRemark,
		/// <summary>WrkStart. </summary>
		WrkStart,
		/// <summary>WrkUpdatedBy. </summary>
		WrkUpdatedBy,
		/// <summary>WrkUpdatedOn. </summary>
		WrkUpdatedOn,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestRegimeDates'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestRegimeDatesFieldIndex
	{
		/// <summary>RgmDefault. </summary>
		RgmDefault,
		/// <summary>RgmEnd. </summary>
		RgmEnd,
		/// <summary>RgmExtend. </summary>
		RgmExtend,
		/// <summary>RgmId. </summary>
		RgmId,
		/// <summary>RgmStart. </summary>
		RgmStart,
		/// <summary>RgmUpdateby. </summary>
		RgmUpdateby,
		/// <summary>RgmUpdateon. </summary>
		RgmUpdateon,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>WrdComment. </summary>
		WrdComment,
		/// <summary>WrdId. </summary>
		WrdId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestRegimes'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestRegimesFieldIndex
	{
		/// <summary>Active. </summary>
		Active,
		/// <summary>ListSequence. </summary>
		ListSequence,
		/// <summary>RgmDescription. </summary>
		RgmDescription,
		/// <summary>RgmId. </summary>
		RgmId,
		/// <summary>RgmName. </summary>
		RgmName,
		/// <summary>RgmProc. </summary>
		RgmProc,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestTransactionsComment'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestTransactionsCommentFieldIndex
	{
		/// <summary>RnkId. </summary>
		RnkId,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>SourceId. </summary>
		SourceId,
		/// <summary>VlkSourceTypeId. </summary>
		VlkSourceTypeId,
		/// <summary>WktId. </summary>
		WktId,
		/// <summary>WrcComment. </summary>
		WrcComment,
		/// <summary>WrcDeleted. </summary>
		WrcDeleted,
		/// <summary>WrcId. </summary>
		WrcId,
		/// <summary>WrcUpdatedBy. </summary>
		WrcUpdatedBy,
		/// <summary>WrcUpdatedOn. </summary>
		WrcUpdatedOn,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkAndRestTransactions'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkAndRestTransactionsFieldIndex
	{
		/// <summary>AppId. </summary>
		AppId,
		/// <summary>RgmId. </summary>
		RgmId,
		/// <summary>RnkWatch. </summary>
		RnkWatch,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>Sc1. </summary>
		Sc1,
		/// <summary>Sc10. </summary>
		Sc10,
		/// <summary>Sc11. </summary>
		Sc11,
		/// <summary>Sc12. </summary>
		Sc12,
		/// <summary>Sc13. </summary>
		Sc13,
		/// <summary>Sc14. </summary>
		Sc14,
		/// <summary>Sc15. </summary>
		Sc15,
		/// <summary>Sc16. </summary>
		Sc16,
		/// <summary>Sc17. </summary>
		Sc17,
		/// <summary>Sc18. </summary>
		Sc18,
		/// <summary>Sc19. </summary>
		Sc19,
		/// <summary>Sc2. </summary>
		Sc2,
		/// <summary>Sc20. </summary>
		Sc20,
		/// <summary>Sc21. </summary>
		Sc21,
		/// <summary>Sc22. </summary>
		Sc22,
		/// <summary>Sc23. </summary>
		Sc23,
		/// <summary>Sc24. </summary>
		Sc24,
		/// <summary>Sc25. </summary>
		Sc25,
		/// <summary>Sc26. </summary>
		Sc26,
		/// <summary>Sc27. </summary>
		Sc27,
		/// <summary>Sc28. </summary>
		Sc28,
		/// <summary>Sc29. </summary>
		Sc29,
		/// <summary>Sc3. </summary>
		Sc3,
		/// <summary>Sc30. </summary>
		Sc30,
		/// <summary>Sc31. </summary>
		Sc31,
		/// <summary>Sc32. </summary>
		Sc32,
		/// <summary>Sc33. </summary>
		Sc33,
		/// <summary>Sc34. </summary>
		Sc34,
		/// <summary>Sc35. </summary>
		Sc35,
		/// <summary>Sc36. </summary>
		Sc36,
		/// <summary>Sc37. </summary>
		Sc37,
		/// <summary>Sc38. </summary>
		Sc38,
		/// <summary>Sc39. </summary>
		Sc39,
		/// <summary>Sc4. </summary>
		Sc4,
		/// <summary>Sc40. </summary>
		Sc40,
		/// <summary>Sc41. </summary>
		Sc41,
		/// <summary>Sc42. </summary>
		Sc42,
		/// <summary>Sc43. </summary>
		Sc43,
		/// <summary>Sc44. </summary>
		Sc44,
		/// <summary>Sc45. </summary>
		Sc45,
		/// <summary>Sc46. </summary>
		Sc46,
		/// <summary>Sc47. </summary>
		Sc47,
		/// <summary>Sc48. </summary>
		Sc48,
		/// <summary>Sc5. </summary>
		Sc5,
		/// <summary>Sc6. </summary>
		Sc6,
		/// <summary>Sc7. </summary>
		Sc7,
		/// <summary>Sc8. </summary>
		Sc8,
		/// <summary>Sc9. </summary>
		Sc9,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>WktApprovalDate. </summary>
		WktApprovalDate,
		/// <summary>WktCancelled. </summary>
		WktCancelled,
		/// <summary>WktComments. </summary>
		WktComments,
		/// <summary>WktCreatedBy. </summary>
		WktCreatedBy,
		/// <summary>WktCreatedOn. </summary>
		WktCreatedOn,
		/// <summary>WktDate. </summary>
		WktDate,
		/// <summary>WktDefault. </summary>
		WktDefault,
		/// <summary>WktHrsadj. </summary>
		WktHrsadj,
		/// <summary>WktId. </summary>
		WktId,
		/// <summary>WktLocked. </summary>
		WktLocked,
		/// <summary>WktMinDayRest. </summary>
		WktMinDayRest,
		/// <summary>WktPlanned. </summary>
		WktPlanned,
		/// <summary>WktUpdatedBy. </summary>
		WktUpdatedBy,
		/// <summary>WktUpdatedOn. </summary>
		WktUpdatedOn,
		/// <summary>WktValidatedOn. </summary>
		WktValidatedOn,
		/// <summary>WrkId. </summary>
		WrkId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkBasketStatisticProjection'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkBasketStatisticProjectionFieldIndex
	{
		/// <summary>Label. </summary>
		Label,
		/// <summary>StatCount. </summary>
		StatCount,
		/// <summary>SortOrder. </summary>
		SortOrder,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkFlowActivity'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkFlowActivityFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>WalIdStatus. </summary>
		WalIdStatus,
		/// <summary>WfaCreatedBy. </summary>
		WfaCreatedBy,
		/// <summary>WfaCreatedOn. </summary>
		WfaCreatedOn,
		/// <summary>WfaDeleted. </summary>
		WfaDeleted,
		/// <summary>WfaId. </summary>
		WfaId,
		/// <summary>WfaPriority. </summary>
		WfaPriority,
		/// <summary>WfaRoleId. </summary>
		WfaRoleId,
		/// <summary>WfaStatusId. </summary>
		WfaStatusId,
		/// <summary>WfaUpdatedBy. </summary>
		WfaUpdatedBy,
		/// <summary>WfaUpdatedOn. </summary>
		WfaUpdatedOn,
		/// <summary>WfdId. </summary>
		WfdId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkFlowDetail'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkFlowDetailFieldIndex
	{
		/// <summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>WalIdTemplate. </summary>
		WalIdTemplate,
		/// <summary>WalIdWorkflowModule. </summary>
		WalIdWorkflowModule,
		/// <summary>WfdCreatedBy. </summary>
		WfdCreatedBy,
		/// <summary>WfdCreatedOn. </summary>
		WfdCreatedOn,
		/// <summary>WfdDeleted. </summary>
		WfdDeleted,
		/// <summary>WfdDescription. </summary>
		WfdDescription,
		/// <summary>WfdFunctionality. </summary>
		WfdFunctionality,
		/// <summary>WfdId. </summary>
		WfdId,
		/// <summary>WfdParameter1. </summary>
		WfdParameter1,
		/// <summary>WfdParameter2. </summary>
		WfdParameter2,
		/// <summary>WfdTitle. </summary>
		WfdTitle,
		/// <summary>WfdUpdatedBy. </summary>
		WfdUpdatedBy,
		/// <summary>WfdUpdatedOn. </summary>
		WfdUpdatedOn,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkFlowListProjection'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkFlowListProjectionFieldIndex
	{
		/// <summary>WorkFlowId. </summary>
		WorkFlowId,
		/// <summary>WorkFlowName. </summary>
		WorkFlowName,
		/// <summary>ModuleName. </summary>
		ModuleName,
		/// <summary>CreatedBy. </summary>
		CreatedBy,
		/// <summary>CreatedDate. </summary>
		CreatedDate,
		/// <summary>UpdatedBy. </summary>
		UpdatedBy,
		/// <summary>UpdatedDate. </summary>
		UpdatedDate,
		/// <summary>WorkFlowMaintainerModuleId. </summary>
		WorkFlowMaintainerModuleId,
		/// <summary>ModuleIdentifier. </summary>
		ModuleIdentifier,
		/// <summary>SortIndex. </summary>
		SortIndex,
		/// <summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkOrder'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkOrderFieldIndex
	{
		/// <summary>CbtId. </summary>
		CbtId,
		/// <summary>DepIdResponsibleDepartment. </summary>
		DepIdResponsibleDepartment,
		/// <summary>JjdId. </summary>
		JjdId,
		/// <summary>MaxRiskFactorRatId. </summary>
		MaxRiskFactorRatId,
		/// <summary>MlaIdIndicationType. </summary>
		MlaIdIndicationType,
		/// <summary>PgrId. </summary>
		PgrId,
		/// <summary>PjbId. </summary>
		PjbId,
		/// <summary>PjcId. </summary>
		PjcId,
		/// <summary>PjdId. </summary>
		PjdId,
		/// <summary>PjiIdinterval. </summary>
		PjiIdinterval,
		/// <summary>PjlId. </summary>
		PjlId,
		/// <summary>PjsIdJobStatus. </summary>
		PjsIdJobStatus,
		/// <summary>PorId. </summary>
		PorId,
		/// <summary>PstId. </summary>
		PstId,
		/// <summary>PtrId. </summary>
		PtrId,
		/// <summary>PvdId. </summary>
		PvdId,
		/// <summary>PwhId. </summary>
		PwhId,
		/// <summary>PwoApplicableForControlOfWork. </summary>
		PwoApplicableForControlOfWork,
		/// <summary>PwoCancelled. </summary>
		PwoCancelled,
		/// <summary>PwoCertificationAndTrainingRequired. </summary>
		PwoCertificationAndTrainingRequired,
		/// <summary>PwoCompletedDate. </summary>
		PwoCompletedDate,
		/// <summary>PwoCreatedBy. </summary>
		PwoCreatedBy,
		/// <summary>PwoCreatedDate. </summary>
		PwoCreatedDate,
		/// <summary>PwoCritical. </summary>
		PwoCritical,
		/// <summary>PwoDueDate. </summary>
		PwoDueDate,
		/// <summary>PwoDueHours. </summary>
		PwoDueHours,
		/// <summary>PwoEstimatedManHours. </summary>
		PwoEstimatedManHours,
		/// <summary>PwoId. </summary>
		PwoId,
		/// <summary>PwoInterval. </summary>
		PwoInterval,
		/// <summary>PwoIsBlocked. </summary>
		PwoIsBlocked,
		/// <summary>PwoIsJobLinked. </summary>
		PwoIsJobLinked,
		/// <summary>PwoJsaPermitRequired. </summary>
		PwoJsaPermitRequired,
		/// <summary>PwoJsaRequired. </summary>
		PwoJsaRequired,
		/// <summary>PwoName. </summary>
		PwoName,
		/// <summary>PwoPlannedForCount. </summary>
		PwoPlannedForCount,
		/// <summary>PwoRequiredHodapproval. </summary>
		PwoRequiredHodapproval,
		/// <summary>PwoRequiredOfficeApproval. </summary>
		PwoRequiredOfficeApproval,
		/// <summary>PwoRescheduleCount. </summary>
		PwoRescheduleCount,
		/// <summary>PwoRescheduledDate. </summary>
		PwoRescheduledDate,
		/// <summary>PwoRescheduleViaMocCount. </summary>
		PwoRescheduleViaMocCount,
		/// <summary>PwoShoreStaffInvolved. </summary>
		PwoShoreStaffInvolved,
		/// <summary>PwoStartDate. </summary>
		PwoStartDate,
		/// <summary>PwoToleranceTypeId. </summary>
		PwoToleranceTypeId,
		/// <summary>PwoToleranceValue. </summary>
		PwoToleranceValue,
		/// <summary>PwoToolsAndJigsRequired. </summary>
		PwoToolsAndJigsRequired,
		/// <summary>PwoUpdatedBy. </summary>
		PwoUpdatedBy,
		/// <summary>PwoUpdatedOn. </summary>
		PwoUpdatedOn,
		/// <summary>PwtId. </summary>
		PwtId,
		/// <summary>RnkIdApprover. </summary>
		RnkIdApprover,
		/// <summary>RnkIdResponsibleRank. </summary>
		RnkIdResponsibleRank,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkOrderHistory'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkOrderHistoryFieldIndex
	{
		/// <summary>CbtId. </summary>
		CbtId,
		/// <summary>CurId. </summary>
		CurId,
		/// <summary>DepIdResponsibleDepartment. </summary>
		DepIdResponsibleDepartment,
		/// <summary>GrdId. </summary>
		GrdId,
		/// <summary>JjdId. </summary>
		JjdId,
		/// <summary>MlaIdIndicationType. </summary>
		MlaIdIndicationType,
		/// <summary>PjbId. </summary>
		PjbId,
		/// <summary>PjcId. </summary>
		PjcId,
		/// <summary>PjdId. </summary>
		PjdId,
		/// <summary>PjlId. </summary>
		PjlId,
		/// <summary>PjsIdJobStatus. </summary>
		PjsIdJobStatus,
		/// <summary>PtrId. </summary>
		PtrId,
		/// <summary>PvdId. </summary>
		PvdId,
		/// <summary>PwcAfterId. </summary>
		PwcAfterId,
		/// <summary>PwcBeforeId. </summary>
		PwcBeforeId,
		/// <summary>PwhActualManHours. </summary>
		PwhActualManHours,
		/// <summary>PwhCbmcomments. </summary>
		PwhCbmcomments,
		/// <summary>PwhCbmsamplingMethod. </summary>
		PwhCbmsamplingMethod,
		/// <summary>PwhCbmsamplingPoint. </summary>
		PwhCbmsamplingPoint,
		/// <summary>PwhClosedBy. </summary>
		PwhClosedBy,
		/// <summary>PwhClosedDate. </summary>
		PwhClosedDate,
		/// <summary>PwhClosedDateUtc. </summary>
		PwhClosedDateUtc,
		/// <summary>PwhCompletedDate. </summary>
		PwhCompletedDate,
		/// <summary>PwhCreatedBy. </summary>
		PwhCreatedBy,
		/// <summary>PwhCreatedOn. </summary>
		PwhCreatedOn,
		/// <summary>PwhEventReadings. </summary>
		PwhEventReadings,
		/// <summary>PwhEventsMeterReading. </summary>
		PwhEventsMeterReading,
		/// <summary>PwhHodapprovalBy. </summary>
		PwhHodapprovalBy,
		/// <summary>PwhHodapprovalDate. </summary>
		PwhHodapprovalDate,
		/// <summary>PwhHodapprovalDateUtc. </summary>
		PwhHodapprovalDateUtc,
		/// <summary>PwhId. </summary>
		PwhId,
		/// <summary>PwhJsaPermitRequired. </summary>
		PwhJsaPermitRequired,
		/// <summary>PwhJsaRequired. </summary>
		PwhJsaRequired,
		/// <summary>PwhName. </summary>
		PwhName,
		/// <summary>PwhReport. </summary>
		PwhReport,
		/// <summary>PwhRevolutions. </summary>
		PwhRevolutions,
		/// <summary>PwhRevolutionsMeterReading. </summary>
		PwhRevolutionsMeterReading,
		/// <summary>PwhRunningHours. </summary>
		PwhRunningHours,
		/// <summary>PwhRunningHoursMeterReading. </summary>
		PwhRunningHoursMeterReading,
		/// <summary>PwhShoreStaffCost. </summary>
		PwhShoreStaffCost,
		/// <summary>PwhShoreStaffManHours. </summary>
		PwhShoreStaffManHours,
		/// <summary>PwhUpdatedBy. </summary>
		PwhUpdatedBy,
		/// <summary>PwhUpdatedOn. </summary>
		PwhUpdatedOn,
		/// <summary>PwoId. </summary>
		PwoId,
		/// <summary>PwsId. </summary>
		PwsId,
		/// <summary>PwtId. </summary>
		PwtId,
		/// <summary>RnkIdApprover. </summary>
		RnkIdApprover,
		/// <summary>RnkIdResponsibleRank. </summary>
		RnkIdResponsibleRank,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VesId. </summary>
		VesId,
		/// <summary>WocompletedWithDescription. </summary>
		WocompletedWithDescription,
		/// <summary>WocompletedWithPwhId. </summary>
		WocompletedWithPwhId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkOrderHistoryPartsUsed'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkOrderHistoryPartsUsedFieldIndex
	{
		/// <summary>AllocatedToVesselVesId. </summary>
		AllocatedToVesselVesId,
		/// <summary>AllocatedToWarehouseVesId. </summary>
		AllocatedToWarehouseVesId,
		/// <summary>AppId. </summary>
		AppId,
		/// <summary>MlaIdComment. </summary>
		MlaIdComment,
		/// <summary>MlaIdSource. </summary>
		MlaIdSource,
		/// <summary>PilId. </summary>
		PilId,
		/// <summary>PrjId. </summary>
		PrjId,
		/// <summary>PwhId. </summary>
		PwhId,
		/// <summary>PwpAdjReason. </summary>
		PwpAdjReason,
		/// <summary>PwpCurId. </summary>
		PwpCurId,
		/// <summary>PwpId. </summary>
		PwpId,
		/// <summary>PwpParam1. </summary>
		PwpParam1,
		/// <summary>PwpQuantityUsed. </summary>
		PwpQuantityUsed,
		/// <summary>PwpRob. </summary>
		PwpRob,
		/// <summary>PwpRobafter. </summary>
		PwpRobafter,
		/// <summary>PwpSourceId. </summary>
		PwpSourceId,
		/// <summary>PwpTotalCost. </summary>
		PwpTotalCost,
		/// <summary>PwpUpdatedBy. </summary>
		PwpUpdatedBy,
		/// <summary>PwpUpdatedOn. </summary>
		PwpUpdatedOn,
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>VivId. </summary>
		VivId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkOrderHistoryProjection'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkOrderHistoryProjectionFieldIndex
	{
		/// <summary>PstId. </summary>
		PstId,
		/// <summary>WorkOrderId. </summary>
		WorkOrderId,
		/// <summary>PwhId. </summary>
		PwhId,
		/// <summary>ComponentId. </summary>
		ComponentId,
		/// <summary>JobId. </summary>
		JobId,
		/// <summary>PgrId. </summary>
		PgrId,
		/// <summary>PtrParentId. </summary>
		PtrParentId,
		/// <summary>WocompleteDate. </summary>
		WocompleteDate,
		/// <summary>ClosedDate. </summary>
		ClosedDate,
		/// <summary>ComponentName. </summary>
		ComponentName,
		/// <summary>JobName. </summary>
		JobName,
		/// <summary>DepartmentShortCode. </summary>
		DepartmentShortCode,
		/// <summary>DepartmentDescription. </summary>
		DepartmentDescription,
		/// <summary>ResponsibleRankShortCode. </summary>
		ResponsibleRankShortCode,
		/// <summary>ResponsibleRankDescription. </summary>
		ResponsibleRankDescription,
		/// <summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		/// <summary>JobTypeDescription. </summary>
		JobTypeDescription,
		/// <summary>DueDate. </summary>
		DueDate,
		/// <summary>Interval. </summary>
		Interval,
		/// <summary>NoOfDays. </summary>
		NoOfDays,
		/// <summary>IsCritical. </summary>
		IsCritical,
		/// <summary>WorkOrderClass. </summary>
		WorkOrderClass,
		/// <summary>IsDeleted. </summary>
		IsDeleted,
		/// <summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkOrderHistorySearchProjection'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkOrderHistorySearchProjectionFieldIndex
	{
		/// <summary>PstId. </summary>
		PstId,
		/// <summary>WorkOrderId. </summary>
		WorkOrderId,
		/// <summary>PwhId. </summary>
		PwhId,
		/// <summary>ComponentId. </summary>
		ComponentId,
		/// <summary>JobId. </summary>
		JobId,
		/// <summary>PgrId. </summary>
		PgrId,
		/// <summary>PtrParentId. </summary>
		PtrParentId,
		/// <summary>WocompleteDate. </summary>
		WocompleteDate,
		/// <summary>ClosedDate. </summary>
		ClosedDate,
		/// <summary>ComponentName. </summary>
		ComponentName,
		/// <summary>JobName. </summary>
		JobName,
		/// <summary>DepartmentShortCode. </summary>
		DepartmentShortCode,
		/// <summary>DepartmentDescription. </summary>
		DepartmentDescription,
		/// <summary>ResponsibleRankShortCode. </summary>
		ResponsibleRankShortCode,
		/// <summary>ResponsibleRankDescription. </summary>
		ResponsibleRankDescription,
		/// <summary>JobTypeShortCode. </summary>
		JobTypeShortCode,
		/// <summary>JobTypeDescription. </summary>
		JobTypeDescription,
		/// <summary>DueDate. </summary>
		DueDate,
		/// <summary>Interval. </summary>
		Interval,
		/// <summary>NoOfDays. </summary>
		NoOfDays,
		/// <summary>IsCritical. </summary>
		IsCritical,
		/// <summary>WorkOrderClass. </summary>
		WorkOrderClass,
		/// <summary>IsDeleted. </summary>
		IsDeleted,
		/// <summary>RunningHours. </summary>
		RunningHours,
		/// <summary>PjlId. </summary>
		PjlId,
		/// <summary>HasAttachments. </summary>
		HasAttachments,
		/// <summary>WorkOrderIndicationTypeId. </summary>
		WorkOrderIndicationTypeId,
		/// <summary>DwoId. </summary>
		DwoId,
		/// <summary>ClassCode. </summary>
		ClassCode,
		/// <summary>WotypeShortCode. </summary>
		WotypeShortCode,
		/// <summary>WotypeDescription. </summary>
		WotypeDescription,
		/// <summary>TotalHours. </summary>
		TotalHours,
		/// <summary>WorkOrderClassId. </summary>
		WorkOrderClassId,
		/// <summary>IsComponentActiveWhileRwd. </summary>
		IsComponentActiveWhileRwd,
		/// <summary>TotalRecords. </summary>
		TotalRecords,
		/// <summary>EquipmentCategoryName. </summary>
		EquipmentCategoryName,
		/// <summary>IsOffHireLinked. </summary>
		IsOffHireLinked,
		/// <summary>CbtId. </summary>
		CbtId,
		/// <summary>WorkPlanningId. </summary>
		WorkPlanningId,
		/// <summary>WorkPlanningJobNumber. </summary>
		WorkPlanningJobNumber,
		/// <summary>WorkPlanningStatusId. </summary>
		WorkPlanningStatusId,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};

	/// <summary>
	/// Enum declaration of the fields in Entity 'WorkflowAttributeLookup'. 
	/// </summary>
	/// <remarks>It's advised to perform a compare using the explicitly named enum values. Open the generated file
	/// called 'Enums.generated.cs' to view the underlying values, as these might change during regeneration.</remarks>
	public enum WorkflowAttributeLookupFieldIndex
	{
		/// <summary>Rowguid. </summary>
		Rowguid,
		/// <summary>WalActive. </summary>
		WalActive,
		/// <summary>WalCreatedBy. </summary>
		WalCreatedBy,
		/// <summary>WalCreatedOn. </summary>
		WalCreatedOn,
		/// <summary>WalDescription. </summary>
		WalDescription,
		/// <summary>WalId. </summary>
		WalId,
		/// <summary>WalIdParent. </summary>
		WalIdParent,
		/// <summary>WalLookupCode. </summary>
		WalLookupCode,
		/// <summary>WalName. </summary>
		WalName,
		/// <summary>WalParam1. </summary>
		WalParam1,
		/// <summary>WalRefrenceKey. </summary>
		WalRefrenceKey,
		/// <summary>WalRefrenceTableName. </summary>
		WalRefrenceTableName,
		/// <summary>WalShortCode. </summary>
		WalShortCode,
		/// <summary>WalSortIndex. </summary>
		WalSortIndex,
		/// <summary>WalUpdatedBy. </summary>
		WalUpdatedBy,
		/// <summary>WalUpdatedOn. </summary>
		WalUpdatedOn,
		/// <summary>The amount of fields in the enum. Can be used to create an array of all enum values.</summary>
		AmountOfFields
	};
	#endregion
}
