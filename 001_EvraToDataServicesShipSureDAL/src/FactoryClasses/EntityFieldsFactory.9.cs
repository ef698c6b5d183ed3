using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Static Factory singleton access class, which is used to produce the different IEntityFields objects known to the system.</summary>
	public static partial class EntityFieldsFactory
	{
		#region Class Member Methods

		/// <summary>
		/// Builds the field set for the scheduled-contacts summary projection view. The name passed
		/// to GetFieldIndexes must match the key the field-info provider registered for this view,
		/// or the lookup finds no index map for it.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedViewEntityFields()
		{
			// The field count is the last member of the field-index enum plus one, so the enum
			// must stay contiguous from zero and that member must stay last; a column added after
			// it would be left out of the set, and a gap in the numbering would leave a slot
			// empty.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.AmountMonths + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView"));
			// The loop bound has to match the count given to the constructor above; a higher bound
			// would index past the end of the set, and a lower one would leave trailing slots
			// null.
			for(int i=0;i<(int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.AmountMonths + 1;i++)
			{
				// The cast relies on every int from zero to the last member naming a defined enum
				// member, so slot i always holds the field whose index value is i.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwgetServiceTrackingDetailsResultTypedViewEntityFields()
		{
			// Sizes the set from ScheduledDate, which is taken as the last index; with
			// ScheduledDate at index 7 the set holds 8 fields, numbered 0 to 7.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ScheduledDate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.ScheduledDate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedViewEntityFields()
		{
			// VesselCode ends this enum, so the vessel-from-planning view has VesselCode + 1
			// fields; the same name also ends the vessel-history lookup enum, but the two enums
			// are separate and their counts need not be equal.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.VesselCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.VesselCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwgetVesselDetailForCrewListResultTypedViewEntityFields()
		{
			// CountryImageData is the last index of the crew-list vessel detail view, so every
			// column of that result must come before it in the enum.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CountryImageData + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.CountryImageData + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwgetVesselHistoryNameForLookupResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesselCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.VesselCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Builds the crew change list view; NsaImageData closes the enum, so a column added to the
		/// procedure result has to be placed before it, or the boundary has to move to the new last
		/// member.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwprocessCrewChangeListResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.NsaImageData + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwprocessCrewChangeListResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.NsaImageData + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwprocessCrewChangeListResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// The three re-assign projections (mobilisation cell, planning cell, SFC) are each sized
		/// from their own count column, which must remain the final member of its enum.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwReAssignMobilisationCellProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.MobilisationCellCount + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignMobilisationCellProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.MobilisationCellCount + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwReAssignPlanningCellProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.PlanningCellCount + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignPlanningCellProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.PlanningCellCount + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwReAssignSfcProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.SfcCount + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignSfcProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.SfcCount + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwReAssignSfcProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Rel4am0am is the last index of the paged reliever report; the size and loop bound here
		/// change only when that enum changes.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwRelieverReportListPagedProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.Rel4am0am + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwRelieverReportListPagedProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.Rel4am0am + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// TotalPromotions ends the promotion search enum, so it must keep the highest value for
		/// the paged result to carry every column.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.TotalPromotions + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.TotalPromotions + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RemarksText + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.RemarksText + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedViewEntityFields()
		{
			// Attachements is spelled as the enum declares it, and it bounds the policy search
			// view; renaming it would have to be done in the enum and in both places here.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Attachements + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.Attachements + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetAvailablePayrollsByIdResultTypedViewEntityFields()
		{
			// PayrollId is the last index here, so the available-payrolls set has PayrollId + 1
			// fields even though the name could suggest a key column placed first.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.PayrollId + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetAvailablePayrollsByIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.PayrollId + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetAvailablePayrollsByIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewDetailListPagedProjectionTypedViewEntityFields()
		{
			// The crew detail, mobilisation, fleet crew list and linked service views all end on
			// OpCoCode, but each enum gives it its own value, so their field counts can differ.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OpCoCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewDetailListPagedProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.OpCoCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewDetailListPagedProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewExperienceDetailsResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewExperienceDetailsResultFieldIndex.InitialEmbarkDate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewExperienceDetailsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewExperienceDetailsResultFieldIndex.InitialEmbarkDate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewExperienceDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// The lower-case "result" in this method and view name must match the generated enum and
		/// the registered view name exactly, since the view name is looked up as an ordinal string.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.OpCoCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.OpCoCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewHazOccDetailsResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ActivityStartDate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewHazOccDetailsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.ActivityStartDate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewHazOccDetailsResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewListByFleetIdPagedResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OpCoCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewListByFleetIdPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OpCoCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewListForExportToKronosResultTypedViewEntityFields()
		{
			// CrewContractAmount closes the export enum, so the export view's columns run from
			// index 0 up to and including it.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewListForExportToKronosResultFieldIndex.CrewContractAmount + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewListForExportToKronosResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewListForExportToKronosResultFieldIndex.CrewContractAmount + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewListForExportToKronosResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewServiceDetailForExpenseResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.StartDate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.StartDate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.OpCoCode + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.OpCoCode + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetDispensationForApprovalByUserIdResultTypedViewEntityFields()
		{
			// DispensationRequestId is the final index for the approval list, so it bounds the
			// fields the procedure result is read into.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationRequestId + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.DispensationRequestId + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetGlobalSettingsInKeyValuePairResultTypedViewEntityFields()
		{
			// Key is the last enum member here, so a two-column key/value result needs Key = 1 to
			// give two fields.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.Key + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.Key + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetOffsignersForLineupResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetOffsignersForLineupResultFieldIndex.NationalityFlag + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOffsignersForLineupResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetOffsignersForLineupResultFieldIndex.NationalityFlag + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetOnsignersForLineupResultTypedViewEntityFields()
		{
			// VirgIsPriorityForCrew is the last index in both the onsigner view and the
			// suggested-relievers view, and each method sizes its set from its own enum.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetOnsignersForLineupResultFieldIndex.VirgIsPriorityForCrew + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOnsignersForLineupResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetOnsignersForLineupResultFieldIndex.VirgIsPriorityForCrew + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOnsignersForLineupResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetSalaryTransferLettersProjectionTypedViewEntityFields()
		{
			// TotalCkaLines ends the salary transfer letters enum, so the projection's field count
			// equals its value plus one.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.TotalCkaLines + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetSalaryTransferLettersProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.TotalCkaLines + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetSalaryTransferLettersProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetTravelTrackerDetailsProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TravelCategoryName + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetTravelTrackerDetailsProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TravelCategoryName + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetUserTypeByUserIdResultTypedViewEntityFields()
		{
			// UserKey bounds the user-type view; if the procedure returns more columns than the
			// enum lists, those columns get no field here.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.UserKey + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetUserTypeByUserIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.UserKey + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetUserTypeByUserIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpSearchCrewRequirementDetailResultTypedViewEntityFields()
		{
			// CrewRequirementMonths is the last index of the requirement search view and sets both
			// the constructor size and the loop limit.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CrewRequirementMonths + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpSearchCrewRequirementDetailResultTypedView"));
			for(int i=0;i<(int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CrewRequirementMonths + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpSearchCrewRequirementDetailResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateSuggestedRelieversByVesselIdResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)SuggestedRelieversByVesselIdResultFieldIndex.VirgIsPriorityForCrew + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SuggestedRelieversByVesselIdResultTypedView"));
			for(int i=0;i<(int)SuggestedRelieversByVesselIdResultFieldIndex.VirgIsPriorityForCrew + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((SuggestedRelieversByVesselIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateVesselAppraisersForRankResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)VesselAppraisersForRankResultFieldIndex.AppraiserId + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselAppraisersForRankResultTypedView"));
			for(int i=0;i<(int)VesselAppraisersForRankResultFieldIndex.AppraiserId + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselAppraisersForRankResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateAllotmentStatisticsResultTypedViewEntityFields()
		{
			// OriginalExchangeRate closes the allotment statistics enum, so it must stay the
			// member with the highest value.
			IEntityFields2 fields = new EntityFields2((int)AllotmentStatisticsResultFieldIndex.OriginalExchangeRate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllotmentStatisticsResultTypedView"));
			for(int i=0;i<(int)AllotmentStatisticsResultFieldIndex.OriginalExchangeRate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((AllotmentStatisticsResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateAllotmentTransactionDetailForExportProjectionTypedViewEntityFields()
		{
			// TsmImageDataBeneficiaryRelationship is the final index of the allotment export
			// projection and bounds the whole field set.
			IEntityFields2 fields = new EntityFields2((int)AllotmentTransactionDetailForExportProjectionFieldIndex.TsmImageDataBeneficiaryRelationship + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllotmentTransactionDetailForExportProjectionTypedView"));
			for(int i=0;i<(int)AllotmentTransactionDetailForExportProjectionFieldIndex.TsmImageDataBeneficiaryRelationship + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((AllotmentTransactionDetailForExportProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateCrewLookupSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)CrewLookupSearchProjectionFieldIndex.ContractEndDate + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewLookupSearchProjectionTypedView"));
			for(int i=0;i<(int)CrewLookupSearchProjectionFieldIndex.ContractEndDate + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewLookupSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateCrewOnboardFleetOverviewDetailProjectionTypedViewEntityFields()
		{
			// CrewListId_ keeps its trailing underscore as the enum defines it and is the last
			// index; the underscore marks a separate member from any CrewListId declared earlier
			// in the enum.
			IEntityFields2 fields = new EntityFields2((int)CrewOnboardFleetOverviewDetailProjectionFieldIndex.CrewListId_ + 1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewOnboardFleetOverviewDetailProjectionTypedView"));
			for(int i=0;i<(int)CrewOnboardFleetOverviewDetailProjectionFieldIndex.CrewListId_ + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewOnboardFleetOverviewDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		#endregion
	}
}
