///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce a new IEntityFields object which matches the requested type. Used by dynamic list and QueryEngine, but can also be used in user code.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields object of the type MOTaskSummaryResultTypedView</summary>
		private static IEntityFields2 CreateMOTaskSummaryResultTypedViewEntityFields()
		{
			// Sizes the container at 9 slots and fetches the name-to-index map that
			// FieldInfoProviderSingleton holds under "MOTaskSummaryResultTypedView". The string
			// has to match the provider's key for this view exactly, because it is the only link
			// between this set and that view's index map.
			IEntityFields2 fields = new EntityFields2(9, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOTaskSummaryResultTypedView"));
			// The bound 9 equals the size given above, so slots 0 to 8 are each filled exactly
			// once and no slot is left unset when the set is returned.
			for(int i = 0; i < 9; i++)
			{
				// Casting i to the field index enum assumes its members are numbered 0 upward
				// without gaps. For example, i = 0 yields the view's first field and i = 8 its
				// ninth, so the slot order follows the enum order.
				fields[i] = EntityFieldFactory.Create((MOTaskSummaryResultFieldIndex)i);
			}
			// The set is complete here. Each call constructs a new EntityFields2, so callers do
			// not share one container between calls.
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type MOTrainingNeedsSummaryByPoolIdResultTypedView</summary>
		private static IEntityFields2 CreateMOTrainingNeedsSummaryByPoolIdResultTypedViewEntityFields()
		{
			// Three slots for the training needs view. The name passed to GetFieldIndexes is the
			// same string as the typed view named in the summary.
			IEntityFields2 fields = new EntityFields2(3, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOTrainingNeedsSummaryByPoolIdResultTypedView"));
			for(int i = 0; i < 3; i++)
			{
				// With a bound of 3, i takes 0, 1 and 2, so only the first three enum values are
				// placed. Any later enum value would not appear in this set.
				fields[i] = EntityFieldFactory.Create((MOTrainingNeedsSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type MOVesselDetailsByPoolIdResultTypedView</summary>
		private static IEntityFields2 CreateMOVesselDetailsByPoolIdResultTypedViewEntityFields()
		{
			// The 15 slots, the loop bound and the count of
			// MOVesselDetailsByPoolIdResultFieldIndex members have to agree. A size smaller than
			// the loop bound would push i past the last slot.
			IEntityFields2 fields = new EntityFields2(15, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOVesselDetailsByPoolIdResultTypedView"));
			for(int i = 0; i < 15; i++)
			{
				// Slot i receives the field for enum value i. For example, i = 14 fills the last
				// of the 15 slots.
				fields[i] = EntityFieldFactory.Create((MOVesselDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type PayRollPayScaleItemDetailsResultTypedView</summary>
		private static IEntityFields2 CreatePayRollPayScaleItemDetailsResultTypedViewEntityFields()
		{
			// Nine slots for the pay scale item view. The name string and the enum cast below must
			// both refer to this same view, or the fields would be indexed by another view's map.
			IEntityFields2 fields = new EntityFields2(9, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PayRollPayScaleItemDetailsResultTypedView"));
			for(int i = 0; i < 9; i++)
			{
				// Each pass creates the field for index i and stores it at position i, keeping
				// positions and enum values aligned.
				fields[i] = EntityFieldFactory.Create((PayRollPayScaleItemDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type PMNANDetailsByPoolIdResultTypedView</summary>
		private static IEntityFields2 CreatePMNANDetailsByPoolIdResultTypedViewEntityFields()
		{
			// Eight slots, so the loop below runs for i = 0 through 7.
			IEntityFields2 fields = new EntityFields2(8, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMNANDetailsByPoolIdResultTypedView"));
			for(int i = 0; i < 8; i++)
			{
				// The cast needs no range check: the loop never produces a value outside 0 to 7.
				fields[i] = EntityFieldFactory.Create((PMNANDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcCRWGetTorvalixSummaryDetailsCountResultTypedView</summary>
		private static IEntityFields2 CreateProcCRWGetTorvalixSummaryDetailsCountResultTypedViewEntityFields()
		{
			// The count view takes 4 slots, filled in enum order 0 to 3.
			IEntityFields2 fields = new EntityFields2(4, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcCRWGetTorvalixSummaryDetailsCountResultTypedView"));
			for(int i = 0; i < 4; i++)
			{
				// The cast turns the loop counter into the field index, so the enum value, not a
				// name, picks each field.
				fields[i] = EntityFieldFactory.Create((ProcCRWGetTorvalixSummaryDetailsCountResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcCRWGetTorvalixSummaryDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcCRWGetTorvalixSummaryDetailsResultTypedViewEntityFields()
		{
			// There are 22 slots for ProcCRWGetTorvalixSummaryDetailsResultFieldIndex. Keep the count
			// and the loop bound equal whenever the procedure's result set changes.
			IEntityFields2 fields = new EntityFields2(22, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcCRWGetTorvalixSummaryDetailsResultTypedView"));
			// The loop runs 22 times, so index 21 is the last field created.
			for(int i = 0; i < 22; i++)
			{
				// Position i in the returned set holds the field whose enum value is i. Code that
				// reads this set by enum value depends on that order.
				fields[i] = EntityFieldFactory.Create((ProcCRWGetTorvalixSummaryDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedViewEntityFields()
		{
			// Four slots for the approval permission view, filled from index 0 to 3.
			IEntityFields2 fields = new EntityFields2(4, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultTypedView"));
			for(int i = 0; i < 4; i++)
			{
				// The four fields come out in the enum's declared numeric order.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewCheckUserHasCrewApprovalPermissionResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetAdditionalBerthDetailsResultTypedViewEntityFields()
		{
			// At 43 slots, this is one of the larger sets in this class. The same single loop
			// fills it, with i running from 0 to 42.
			IEntityFields2 fields = new EntityFields2(43, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetAdditionalBerthDetailsResultTypedView"));
			for(int i = 0; i < 43; i++)
			{
				// For example, i = 42 fills the final slot. A 44th enum value would be left out
				// unless the size and the bound both grow.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetAdditionalBerthDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedViewEntityFields()
		{
			// Eleven slots for the appraisal preview view. The map comes from the same provider
			// instance that every method here uses.
			IEntityFields2 fields = new EntityFields2(11, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetAppraisalPreviewBySetIdsResultTypedView"));
			for(int i = 0; i < 11; i++)
			{
				// Slots 0 to 10 are filled in order, one field per pass.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetAppraisalPreviewBySetIdsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedViewEntityFields()
		{
			// Three slots, so the loop runs for i = 0, 1 and 2.
			IEntityFields2 fields = new EntityFields2(3, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultTypedView"));
			for(int i = 0; i < 3; i++)
			{
				// The enum type must belong to the same view as the name string above, or the
				// fields would not match the index map.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetCmsdetailResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetCmsdetailResultTypedViewEntityFields()
		{
			// Twelve slots for this view. The same count appears again as the loop bound below.
			IEntityFields2 fields = new EntityFields2(12, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetCmsdetailResultTypedView"));
			for(int i = 0; i < 12; i++)
			{
				// The last pass, i = 11, fills the twelfth slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetCmsdetailResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedViewEntityFields()
		{
			// 27 slots for a projection view. Projection views follow the same build pattern as
			// the result views.
			IEntityFields2 fields = new EntityFields2(27, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetComplianceTemplateDetailsProjectionTypedView"));
			for(int i = 0; i < 27; i++)
			{
				// The loop runs from 0 to 26 and places each field of this projection at its own
				// enum value.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetComplianceTemplateDetailsProjectionFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetCrewListBerthDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetCrewListBerthDetailsResultTypedViewEntityFields()
		{
			// Twenty slots, so i runs from 0 to 19.
			IEntityFields2 fields = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetCrewListBerthDetailsResultTypedView"));
			for(int i = 0; i < 20; i++)
			{
				// Each slot is set exactly once, because the loop visits each index a single time.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetCrewListBerthDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetDebriefingSummaryProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetDebriefingSummaryProjectionTypedViewEntityFields()
		{
			// Two slots, so the loop body runs twice: once for i = 0 and once for i = 1.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetDebriefingSummaryProjectionTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// Both fields are created through the same factory call, only with a different
				// index.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetDebriefingSummaryProjectionFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedViewEntityFields()
		{
			// Five slots for the due/overdue appraisal count view.
			IEntityFields2 fields = new EntityFields2(5, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetDueOverdueAppraisalsCountResultTypedView"));
			for(int i = 0; i < 5; i++)
			{
				// i = 4 on the last pass fills the fifth and final slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetDueOverdueAppraisalsCountResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetMissingAppraisalDetailsResultTypedViewEntityFields()
		{
			// Fifteen slots, which matches the loop bound below.
			IEntityFields2 fields = new EntityFields2(15, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetMissingAppraisalDetailsResultTypedView"));
			for(int i = 0; i < 15; i++)
			{
				// Positions 0 to 14 are filled in enum order.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetMissingAppraisalDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedViewEntityFields()
		{
			// Six slots for the mobilisation checklist summary.
			IEntityFields2 fields = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultTypedView"));
			for(int i = 0; i < 6; i++)
			{
				// The loop runs for i = 0 to 5, giving one field per enum value.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetMobChecklistSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedViewEntityFields()
		{
			// 32 slots for the detailed checklist view, which is a separate view with its own name
			// key and its own enum type.
			IEntityFields2 fields = new EntityFields2(32, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultTypedView"));
			for(int i = 0; i < 32; i++)
			{
				// The cast uses this detail view's own enum, so these fields do not mix with the
				// six summary fields above.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedViewEntityFields()
		{
			// Nine slots for the checklist template view.
			IEntityFields2 fields = new EntityFields2(9, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetMobilisationChecklistTemplatesResultTypedView"));
			for(int i = 0; i < 9; i++)
			{
				// The loop fills slots 0 to 8 in order.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetMobilisationChecklistTemplatesResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetModebriefingDetailsProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetModebriefingDetailsProjectionTypedViewEntityFields()
		{
			// Seventeen slots for the debriefing details projection.
			IEntityFields2 fields = new EntityFields2(17, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetModebriefingDetailsProjectionTypedView"));
			for(int i = 0; i < 17; i++)
			{
				// i = 16 on the last pass fills the final slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetModebriefingDetailsProjectionFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetModebriefingSummaryProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetModebriefingSummaryProjectionTypedViewEntityFields()
		{
			// Two slots, so the loop body runs twice.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetModebriefingSummaryProjectionTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// The two fields are placed at positions 0 and 1.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetModebriefingSummaryProjectionFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedViewEntityFields()
		{
			// At 44 slots, this is the second largest set in this class, built the same way as the
			// others.
			IEntityFields2 fields = new EntityFields2(44, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultTypedView"));
			for(int i = 0; i < 44; i++)
			{
				// i runs from 0 to 43. Each pass creates one field and stores it at its enum
				// position.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetMooffsignerDetailsByPoolIdPagedResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedViewEntityFields()
		{
			// At 51 slots, this is the largest set built here. The name key, the size and the
			// bound must all stay in step.
			IEntityFields2 fields = new EntityFields2(51, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultTypedView"));
			for(int i = 0; i < 51; i++)
			{
				// For example, i = 50 fills the fifty-first and last slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetNextAssignmentDetailsForCheckListResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetOffsignersCrewDetailsResultTypedViewEntityFields()
		{
			// Twenty slots for the off-signers view.
			IEntityFields2 fields = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetOffsignersCrewDetailsResultTypedView"));
			for(int i = 0; i < 20; i++)
			{
				// The loop fills slots 0 to 19 in enum order.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetOffsignersCrewDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetOnsignersCrewDetailsResultTypedViewEntityFields()
		{
			// 29 slots for the on-signers view, with a separate name key and enum from the
			// off-signers view.
			IEntityFields2 fields = new EntityFields2(29, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetOnsignersCrewDetailsResultTypedView"));
			for(int i = 0; i < 29; i++)
			{
				// The last pass, i = 28, fills the twenty-ninth slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetVesselDetailsResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetVesselDetailsResultTypedViewEntityFields()
		{
			// Twelve slots for the vessel details view.
			IEntityFields2 fields = new EntityFields2(12, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetVesselDetailsResultTypedView"));
			for(int i = 0; i < 12; i++)
			{
				// Slots 0 to 11 are filled, one field per pass.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetVesselDetailsResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedViewEntityFields()
		{
			// Two slots for the search parameter projection.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// The loop runs for i = 0 and i = 1 only.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewGetVoyageActivitiesSearchParameterProjectionFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewMedicalHistoryListPagedResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewMedicalHistoryListPagedResultTypedViewEntityFields()
		{
			// 26 slots for the paged medical history view.
			IEntityFields2 fields = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewMedicalHistoryListPagedResultTypedView"));
			for(int i = 0; i < 26; i++)
			{
				// i runs from 0 to 25, and each pass places the field whose enum value matches the
				// slot.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewMedicalHistoryListPagedResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewReAssignTechnicalFleetResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewReAssignTechnicalFleetResultTypedViewEntityFields()
		{
			// Two slots for the fleet reassignment result.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewReAssignTechnicalFleetResultTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// Both slots are filled before the set is returned.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewReAssignTechnicalFleetResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewUnplannedCrewReportListPagedResultTypedViewEntityFields()
		{
			// 26 slots, the same size as the medical history set, but with its own name key and
			// enum.
			IEntityFields2 fields = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewUnplannedCrewReportListPagedResultTypedView"));
			for(int i = 0; i < 26; i++)
			{
				// The loop fills positions 0 to 25 with this view's fields.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewUnplannedCrewReportListPagedResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedViewEntityFields()
		{
			// Two slots for the payments card validation result.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// The loop runs exactly twice, for i = 0 and i = 1.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewValidateCrewDetailsForPaymentsCardResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedViewEntityFields()
		{
			// Two slots. The name string here uses the same casing as the typed view in the
			// summary, so the key must match it exactly as written.
			IEntityFields2 fields = new EntityFields2(2, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrewvalidateVesselNameFromVesHistoryResultTypedView"));
			for(int i = 0; i < 2; i++)
			{
				// Slots 0 and 1 receive this view's two fields.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrewvalidateVesselNameFromVesHistoryResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrwCanPublishOptimiserResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrwCanPublishOptimiserResultTypedViewEntityFields()
		{
			// A single slot: the loop below runs once, with i = 0.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwCanPublishOptimiserResultTypedView"));
			for(int i = 0; i < 1; i++)
			{
				// The only pass creates the one field at enum value 0.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwCanPublishOptimiserResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrwcheckCanPlanCrewForVesselResultTypedViewEntityFields()
		{
			// One slot, so the view's name maps to a single field.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwcheckCanPlanCrewForVesselResultTypedView"));
			for(int i = 0; i < 1; i++)
			{
				// The loop body runs once and fills slot 0.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwcheckCanPlanCrewForVesselResultFieldIndex)i);
			}
			return fields;
		}
			
		/// <summary>Creates a new IEntityFields object of the type ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView</summary>
		private static IEntityFields2 CreateProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedViewEntityFields()
		{
			// 38 slots for the paged dashboard projection, the last builder in this class.
			IEntityFields2 fields = new EntityFields2(38, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionTypedView"));
			for(int i = 0; i < 38; i++)
			{
				// i runs from 0 to 37, so the last pass fills the thirty-eighth slot before the
				// set is returned.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwcmpdashboardCrewDetailListPagedProjectionFieldIndex)i);
			}
			return fields;
		}
    }
}
