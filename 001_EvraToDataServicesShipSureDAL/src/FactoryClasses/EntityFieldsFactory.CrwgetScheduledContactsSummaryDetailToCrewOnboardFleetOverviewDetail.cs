/*
 * Builds the field sets for a series of stored-procedure result and projection typed views, with
 * one private static method per view and the same three steps in each. Each method creates an
 * EntityFields2 sized from its view's field-index enum and passes it the index map that the shared
 * FieldInfoProviderSingleton returns for the view's name. It then walks the enum from zero up to
 * that size and stores in slot i the field that EntityFieldFactory creates for enum value i, so
 * slot order follows enum order. The provider singleton is the only state the methods share. Each
 * call builds and returns a new set, and no method depends on another having run first.
 */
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
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionTypedView"));
			// The loop bound has to match the count given to the constructor above; a higher bound
			// would index past the end of the set, and a lower one would leave trailing slots
			// null.
			for(int i=0;i<(int)ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				// The cast relies on every int from zero to the last member naming a defined enum
				// member, so slot i always holds the field whose index value is i.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetScheduledContactsSummaryDetailProjectionFieldIndex)i);
			}
			// The container is a new EntityFields2 on every call and is returned through the
			// IEntityFields2 interface. A caller that rearranges or replaces slots in one returned
			// set does not change the container a later call builds.
			return fields;
		}

		/// <summary>
		/// By convention the string given to GetFieldIndexes is the method's own name with the
		/// leading "Create" and the trailing "EntityFields" removed. Here that gives
		/// "ProcSsftpCrwgetServiceTrackingDetailsResultTypedView". A new method written from this
		/// pattern should derive its string the same way.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwgetServiceTrackingDetailsResultTypedViewEntityFields()
		{
			// GetInstance is called inside each method instead of being read once into a field.
			// Each build therefore asks the provider for the index map at the moment of the call.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetServiceTrackingDetailsResultTypedView"));
			// Casting an enum member to int is a constant expression in C#, so re-evaluating the
			// bound on each pass costs nothing and cannot change while the loop runs.
			for(int i=0;i<(int)ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex.AmountOfFields;i++)
			{
				// Worked example: if AmountOfFields had the value 3, the constructor would make
				// three slots and this line would run for i = 0, 1 and 2. Each pass casts i back
				// to the enum member with that value.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetServiceTrackingDetailsResultFieldIndex)i);
			}
			// Nothing in the method catches exceptions. If GetFieldIndexes or any Create call
			// throws, the exception leaves the method and the partly filled set is never returned.
			return fields;
		}

		/// <summary>
		/// This name uses "CrwGet" with a capital G, unlike the neighbouring "Crwget" methods. The
		/// enum name and the string below follow the same casing, so a method copied from a
		/// neighbour has to keep it as written here.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedViewEntityFields()
		{
			// The view name passed here keeps the capital G of "CrwGet", matching this method's
			// own name under the naming convention used throughout.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetSvlVesselFromPlanningConfigurationResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwgetVesselDetailForCrewListResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetVesselDetailForCrewListResultTypedView"));
			// If AmountOfFields were 0 for a view, the loop body would never run, and the method
			// would return a set created with zero slots and nothing filled in.
			for(int i=0;i<(int)ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetVesselDetailForCrewListResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwgetVesselHistoryNameForLookupResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetVesselHistoryNameForLookupResultTypedView"));
			// The enum type appears three times in each method: in the size, in the loop bound and
			// in the cast. All three are cast to or from int, so a copy-edit that changes only one
			// of them still compiles. The three must name the same enum.
			for(int i=0;i<(int)ProcSsftpCrwgetVesselHistoryNameForLookupResultFieldIndex.AmountOfFields;i++)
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
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwprocessCrewChangeListResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwprocessCrewChangeListResultFieldIndex.AmountOfFields;i++)
			{
				// Slot positions come only from the enum values, not from the string passed to
				// GetFieldIndexes. Reordering the enum therefore reorders the slots without any
				// change to this method.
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
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignMobilisationCellProjectionTypedView"));
			// The mobilisation-cell, planning-cell and SFC re-assign methods differ only in their
			// enum and view name. Keep each method's three enum references and its string pointing
			// at the same view.
			for(int i=0;i<(int)ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwReAssignMobilisationCellProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwReAssignPlanningCellProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignPlanningCellProjectionTypedView"));
			// The planning-cell bound reads its own enum's AmountOfFields, so it can differ from
			// the mobilisation-cell count above even though both methods are built the same way.
			for(int i=0;i<(int)ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwReAssignPlanningCellProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwReAssignSfcProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwReAssignSfcProjectionTypedView"));
			// The SFC projection uses its own enum in the loop bound and in the cast, so its slot
			// count is set independently of the other two re-assign views.
			for(int i=0;i<(int)ProcSsftpCrwReAssignSfcProjectionFieldIndex.AmountOfFields;i++)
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
			// Although this view is paged, the method takes no parameters. The field set has the
			// same shape for every page, and nothing here depends on page size or page number.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwRelieverReportListPagedProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.AmountOfFields;i++)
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
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultTypedView"));
			// Because the method has no inputs, the set it returns is fixed by the enum and the
			// provider's index map for this view name. Two calls give containers of equal size
			// filled in the same order.
			for(int i=0;i<(int)ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchCrewPromotionDetailsListPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchCrewRecruitmentTrackingListPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwsearchPoliciesBySfcTypeAndTextProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetAvailablePayrollsByIdResultTypedViewEntityFields()
		{
			// The second constructor argument is null in every method here. Only the count and the
			// index map from the provider vary between views.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetAvailablePayrollsByIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetAvailablePayrollsByIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetAvailablePayrollsByIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewDetailListPagedProjectionTypedViewEntityFields()
		{
			// The paged crew detail projection follows the same fill order as the others: slot 0
			// gets the enum member with value 0, and the last slot gets the member with value
			// AmountOfFields minus one.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewDetailListPagedProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewDetailListPagedProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewDetailListPagedProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewExperienceDetailsResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewExperienceDetailsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewExperienceDetailsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewExperienceDetailsResultFieldIndex.AmountOfFields;i++)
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
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewForMobilisationDetailsByCplIdresultTypedView"));
			// The bound and the cast both use the enum spelled with lowercase "result". That is
			// the same spelling as the string on the line above, so all three must be renamed
			// together if the name changes.
			for(int i=0;i<(int)ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewForMobilisationDetailsByCplIdresultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewHazOccDetailsResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewHazOccDetailsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewHazOccDetailsResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewHazOccDetailsResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewListByFleetIdPagedResultTypedViewEntityFields()
		{
			// Nothing limits how many slots a view may have beyond the enum itself. A large enum
			// only makes the loop run longer, with one Create call per slot.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewListByFleetIdPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewListForExportToKronosResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewListForExportToKronosResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewListForExportToKronosResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewListForExportToKronosResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewListForExportToKronosResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewServiceDetailForExpenseResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewServiceDetailForExpenseResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewServiceDetailForExpenseResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetDispensationForApprovalByUserIdResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetDispensationForApprovalByUserIdResultTypedView"));
			// As in every method here, the loop writes each slot exactly once, because i rises by
			// one from zero to the bound with no skips or repeats.
			for(int i=0;i<(int)ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetDispensationForApprovalByUserIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetGlobalSettingsInKeyValuePairResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetGlobalSettingsInKeyValuePairResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetGlobalSettingsInKeyValuePairResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetOffsignersForLineupResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetOffsignersForLineupResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOffsignersForLineupResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetOffsignersForLineupResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOffsignersForLineupResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetOnsignersForLineupResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetOnsignersForLineupResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetOnsignersForLineupResultTypedView"));
			// The onsigner method mirrors the offsigner method above in every step but its enum
			// and view name. The two views can still have different slot counts, since each reads
			// its own AmountOfFields.
			for(int i=0;i<(int)ProcSsftpGetOnsignersForLineupResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetOnsignersForLineupResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetSalaryTransferLettersProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetSalaryTransferLettersProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetSalaryTransferLettersProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetSalaryTransferLettersProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetTravelTrackerDetailsProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetTravelTrackerDetailsProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateProcSsftpGetUserTypeByUserIdResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetUserTypeByUserIdResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetUserTypeByUserIdResultFieldIndex.AmountOfFields;i++)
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
			// Unlike its neighbours, this method sizes from CrewRequirementMonths + 1 instead of
			// an AmountOfFields member. Worked example: if CrewRequirementMonths had the value 7,
			// the set gets eight slots and the loop fills i = 0 through 7. Any enum member valued
			// above CrewRequirementMonths would get no slot, and this bound must always match the
			// constructor size on the line above.
			for(int i=0;i<(int)ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CrewRequirementMonths + 1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpSearchCrewRequirementDetailResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateSuggestedRelieversByVesselIdResultTypedViewEntityFields()
		{
			// This view name has no ProcSsftp prefix, and neither does the string passed to
			// GetFieldIndexes. The name-derived convention holds whatever prefix a view carries.
			IEntityFields2 fields = new EntityFields2((int)SuggestedRelieversByVesselIdResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SuggestedRelieversByVesselIdResultTypedView"));
			for(int i=0;i<(int)SuggestedRelieversByVesselIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((SuggestedRelieversByVesselIdResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateVesselAppraisersForRankResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)VesselAppraisersForRankResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselAppraisersForRankResultTypedView"));
			// The appraisers-for-rank view is built exactly like the relievers view above. Only
			// its enum decides how many Create calls run.
			for(int i=0;i<(int)VesselAppraisersForRankResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselAppraisersForRankResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateAllotmentStatisticsResultTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)AllotmentStatisticsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllotmentStatisticsResultTypedView"));
			// The allotment statistics enum controls both the slot count and, through the cast,
			// which member goes into each slot, so that enum alone determines what the returned
			// set contains.
			for(int i=0;i<(int)AllotmentStatisticsResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((AllotmentStatisticsResultFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateAllotmentTransactionDetailForExportProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)AllotmentTransactionDetailForExportProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllotmentTransactionDetailForExportProjectionTypedView"));
			for(int i=0;i<(int)AllotmentTransactionDetailForExportProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((AllotmentTransactionDetailForExportProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateCrewLookupSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)CrewLookupSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewLookupSearchProjectionTypedView"));
			// The crew lookup search projection, like every view here, gets its index map by
			// string, so a typo in this literal still compiles and only shows up when the provider
			// lookup runs.
			for(int i=0;i<(int)CrewLookupSearchProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewLookupSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		private static IEntityFields2 CreateCrewOnboardFleetOverviewDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)CrewOnboardFleetOverviewDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewOnboardFleetOverviewDetailProjectionTypedView"));
			// The fleet overview projection fills its slots in the same zero-based order as every
			// other method in the class.
			for(int i=0;i<(int)CrewOnboardFleetOverviewDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewOnboardFleetOverviewDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		#endregion
	}
}
